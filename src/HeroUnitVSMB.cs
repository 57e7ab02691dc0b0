/*
 * Forwards the hero unit's slot-movement events to Visual Scripting graphs on this object, passing
 * the HeroSlotMB involved as the custom event's argument. Handlers are attached only between
 * OnEnable and OnDisable, so a disabled component relays nothing.
 */
using elrira.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor.VS
{
    public class HeroUnitVSMB : CachedMB
    {
        [SerializeField] private HeroUnitMB _selfHeroUnit;

        /// <summary>
        /// Each string equals its constant's identifier through nameof, so renaming a constant
        /// changes the event name that graphs listen for.
        /// </summary>
        public const string StartedMovementToSlotCustomEventName = nameof(StartedMovementToSlotCustomEventName);
        public const string StoppedMovementToSlotCustomEventName = nameof(StoppedMovementToSlotCustomEventName);
        public const string ReachedSlotCustomEventName = nameof(ReachedSlotCustomEventName);

        private void OnEnable()
        {
            _selfHeroUnit.StartedMovementToSlot += OnStartedMovementToSlot;
            _selfHeroUnit.StoppedMovementToSlot += OnStoppedMovementToSlot;
            _selfHeroUnit.ReachedSlot += OnReachedSlot;
        }

        private void OnDisable()
        {
            // Detaching the same handlers that OnEnable attached means repeated enable and disable
            // cycles never stack duplicate subscriptions.
            _selfHeroUnit.StartedMovementToSlot -= OnStartedMovementToSlot;
            _selfHeroUnit.StoppedMovementToSlot -= OnStoppedMovementToSlot;
            _selfHeroUnit.ReachedSlot -= OnReachedSlot;
        }

        /// <summary>
        /// The slot reaches the graph unchanged as the event's single argument.
        /// </summary>
        private void OnStartedMovementToSlot(HeroSlotMB slot) =>
            Unity.VisualScripting.CustomEvent.Trigger(_gameObject, StartedMovementToSlotCustomEventName, slot);

        private void OnStoppedMovementToSlot(HeroSlotMB slot) =>
            Unity.VisualScripting.CustomEvent.Trigger(_gameObject, StoppedMovementToSlotCustomEventName, slot);

        private void OnReachedSlot(HeroSlotMB slot) =>
            Unity.VisualScripting.CustomEvent.Trigger(_gameObject, ReachedSlotCustomEventName, slot);
    }
}
