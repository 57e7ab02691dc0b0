/*
 * Exposes an Inspector-assigned Animator, publicly readable, privately settable.
 */
using elrira.UnityUtils.Core;
using UnityEngine;

namespace LegacyOfSinRefactor.VS
{
    public class HeroVSMB : CachedMB
    {
        [field: SerializeField] public Animator Animator { get; private set; }
    }
}
