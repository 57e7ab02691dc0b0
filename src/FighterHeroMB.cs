/*
 * Exposes two parameterless events, each raised by its own public method, doing nothing when no
 * listener is attached.
 */
using System;
using elrira.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class FighterHeroMB : CachedMB
    {
        public event Action FightStarted;
        public event Action ShotTaken;

        public void StartFight() => FightStarted?.Invoke();

        public void TakeShot() => ShotTaken?.Invoke();
    }
}
