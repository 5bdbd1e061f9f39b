using System;
using AxPlaylist.Managers;

namespace ExternalControlHost
{
    partial class ExternalControlService
    {
        /// <summary>
        /// Upgrades the named picture animation's file through the playlist engine before it returns,
        /// then runs onDone; true when the file was upgraded.
        /// </summary>
        private bool upgradeFileSynchrously(string name, Action onDone)
        {
            bool done = AnimationManager.UpgradeAnimation(name);
            onDone();
            return done;
        }
    }
}
