/*
 * Subclasses PlaylistXmlHelper to expose the group objects it holds.
 */
using System.Collections.Generic;
using System.Xml;
using AxPlaylistModel.Base;
using AxPlaylistModel.Render;
using AxPlaylistModel.Xml;

namespace App.Playlists.Xml
{
    /// <summary>
    /// 播放列表配置文件解析
    /// </summary>
    internal class PlaylistGroupReader: AxPlaylistModel.Xml.PlaylistXmlHelper
    {
        /// <summary>
        /// Assigns the inherited AxGroupObjects to the caller's variable instead of filling the
        /// list that was passed in.
        /// </summary>
        public void ReadGroups(ref List<AxGroupObject> a) { a = this.AxGroupObjects; }
    }
}
