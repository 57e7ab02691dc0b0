/*
 * Relays the fighter hero's C# events into Visual Scripting: while this component is enabled, each
 * FightStarted or ShotTaken raise triggers, with no arguments, the custom event named by the
 * matching constant on this object's _gameObject.
 */
using elrira.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor.VS
{
    public class FighterHeroVSMB : CachedMB
    {
        [SerializeField] private FighterHeroMB _selfFighterHero;

        /// <summary>
        /// nameof makes each value equal its own identifier, e.g. "FightStartedCustomEvent", which
        /// graph listeners must match exactly.
        /// </summary>
        public const string FightStartedCustomEvent = nameof(FightStartedCustomEvent);
        public const string ShotTakenCustomEvent = nameof(ShotTakenCustomEvent);

        private void OnEnable()
        {
            _selfFighterHero.FightStarted += OnFightStarted;
            _selfFighterHero.ShotTaken += OnShotTaken;
        }

        private void OnDisable()
        {
            _selfFighterHero.FightStarted -= OnFightStarted;
            _selfFighterHero.ShotTaken -= OnShotTaken;
        }

        private void OnFightStarted() => Unity.VisualScripting.CustomEvent.Trigger(_gameObject, FightStartedCustomEvent);

        private void OnShotTaken() => Unity.VisualScripting.CustomEvent.Trigger(_gameObject, ShotTakenCustomEvent);
    }
}
