/*
 * Empty component whose instances serve as the slots a hero unit moves toward.
 */
using elrira.UnityUtils.Core;

namespace LegacyOfSinRefactor
{
    public class HeroSlotMB : CachedMB { }
}
