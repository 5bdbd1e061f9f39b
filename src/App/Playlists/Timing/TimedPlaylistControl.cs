/*
 * Extends TimedControlBase with a public Tick entry point and its own FindNext override.
 */
using AxPlaylistModel;
using AxPlaylistModel.Tools;
using Localization2;
using Localization2.MVVM;

namespace App.Playlists.Timing
{
    internal class TimedPlaylistControl : TimedControlBase
    {
        public void Tick() { }
        protected override void FindNext() { }
    }
}
