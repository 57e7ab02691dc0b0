/*
 * Tracks one movement toward a slot and announces its start and its end. MoveToSlot records the
 * slot and raises the start event. StopMovement and ReachSlot end the move through one shared
 * path, so only the first of them after a move raises its event, carrying that slot.
 */
using System;
using elrira.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class HeroUnitMB : CachedMB
    {
        public event Action<HeroSlotMB> StartedMovementToSlot;
        public event Action<HeroSlotMB> StoppedMovementToSlot;
        public event Action<HeroSlotMB> ReachedSlot;

        private HeroSlotMB _targetSlot;

        public void MoveToSlot(HeroSlotMB slot)
        {
            // A second move overwrites the slot and raises no stop event for the first.
            _targetSlot = slot;
            StartedMovementToSlot?.Invoke(slot);
        }

        public void StopMovement() => EndMovement(StoppedMovementToSlot);

        public void ReachSlot() => EndMovement(ReachedSlot);

        // Raises the event with the slot and forgets it; nothing when no movement is under way.
        private void EndMovement(Action<HeroSlotMB> movementEvent)
        {
            if (_targetSlot == null) return;
            var slot = _targetSlot;
            // Cleared before the event is raised, so a listener that ends movement again finds
            // none under way.
            _targetSlot = null;
            movementEvent?.Invoke(slot);
        }
    }
}
