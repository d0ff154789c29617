// Stand-in for Microsoft.Xna.Framework.GamerServices, the XNA sign-in and marketplace services,
// which MonoGame does not have. It holds only the members the game calls: one local profile signed
// in on PlayerIndex.One, a Guide that is never visible, a storage selector that completes at once
// with the one storage device, and the trial check, which answers trial (unpaid).
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        /// <summary>
        /// True (trial) unless a test's own code sets it to false for the full version.
        /// </summary>
        public static bool SimulateTrialMode { get; set; } = true;

        public static bool IsTrialMode
        {
            get { return SimulateTrialMode; }
        }

        public static bool IsVisible
        {
            get { return false; }
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            IAsyncResult result = new SelectorResult(state);
            if (callback != null)
                callback(result);
            return result;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return new StorageDevice();
        }

        class SelectorResult : IAsyncResult
        {
            public SelectorResult(object state) { AsyncState = state; }
            public object AsyncState { get; }
            public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public abstract class Gamer
    {
        public static IEnumerable<SignedInGamer> SignedInGamers { get; } = new[] { new SignedInGamer() };
    }

    public class SignedInGamer : Gamer
    {
        public PlayerIndex PlayerIndex
        {
            get { return PlayerIndex.One; }
        }
    }
}
