/*
 * Provides one shared DisplayHelper subclass, reached through GetInstance, that adds byte-array,
 * bitmap and command entry points alongside its two DisplayHelper overrides.
 */
using System;
using Localization2;
using Localization2.MVVM;
using AxPlayerTools.Display;
using LEDPlayer.Animation;
using System.Drawing;
using System.Drawing.Imaging;

namespace App.Display
{
    internal class ProtectedDisplay: DisplayHelper
    {
#pragma warning disable CS0169, CS0649
        /// <summary>
        /// Private, so the static field below holds the only instance and callers must go through
        /// GetInstance.
        /// </summary>
        ProtectedDisplay() : base() { }
        public static ProtectedDisplay GetInstance() { return instance; }
        /// <summary>
        /// Because the command is passed by ref, the method can swap the caller's variable for
        /// another object.
        /// </summary>
        internal void ApplyProtection(ref ICommand<Bitmap> a, PacketSender b, int c, int d, int e, int i, ProtectionMode j) { }
        public override void FourChannelColorProcess(byte[] a) { }
        public override void RemoveVirtualPointFromCoVal(byte[] a) { }
        /// <summary>
        /// Set by the static initializer before any static member is first used, so GetInstance
        /// never returns null.
        /// </summary>
        static ProtectedDisplay instance = new ProtectedDisplay();
        static int counter;
        internal void ProcessPixels(byte[] a, byte[,,] b) { }
        internal void ProcessColors(ref Bitmap a, byte[,,] b) { }
#pragma warning restore CS0169, CS0649

        private sealed class TupleHandler
        {
            internal void HandleTuple(Tuple<int, int> tuple) { }
        }
    }
}
