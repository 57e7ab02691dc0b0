using System;
using elrira.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class OutOfBoundsHeroMB : CachedMB
    {
        public event Action PositionOutOfBounds;

        /// <summary>
        /// Sent by the engine when the hero has left the camera's view of the arena.
        /// </summary>
        private void OnBecameInvisible() => PositionOutOfBounds?.Invoke();
    }
}
