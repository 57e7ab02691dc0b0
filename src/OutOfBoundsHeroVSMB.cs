/*
 * Turns the out-of-bounds hero's PositionOutOfBounds event into an argument-free Visual Scripting
 * custom event on this object, relayed only while this component is enabled.
 */
using elrira.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor.VS
{
    public class OutOfBoundsHeroVSMB : CachedMB
    {
        [SerializeField] private OutOfBoundsHeroMB _selfOutOfBoundsHero;

        /// <summary>
        /// The value is the identifier text itself, "OnPositionOutOfBoundsCustomEvent".
        /// </summary>
        public const string OnPositionOutOfBoundsCustomEvent = nameof(OnPositionOutOfBoundsCustomEvent);

        private void OnEnable() => _selfOutOfBoundsHero.PositionOutOfBounds += OnPositionOutOfBounds;

        private void OnDisable() => _selfOutOfBoundsHero.PositionOutOfBounds -= OnPositionOutOfBounds;

        private void OnPositionOutOfBounds() =>
            Unity.VisualScripting.CustomEvent.Trigger(_gameObject, OnPositionOutOfBoundsCustomEvent);
    }
}
