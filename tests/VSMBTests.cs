/*
 * Checks each VS component by driving its plain counterpart and recording the Custom Event
 * triggers aimed at this test's hero. Each fact loads a component through Engine, fires events
 * before and after sending OnDisable, and compares the recorded names and arguments with the
 * expected ones. xUnit builds a fresh instance for each fact, so each fact gets its own hero and
 * its own event list.
 */
using System.Collections.Generic;
using System.Linq;
using LegacyOfSinRefactor;
using LegacyOfSinRefactor.VS;
using Unity.VisualScripting;
using UnityEngine;
using Xunit;

public class VSMBTests
{
    private readonly GameObject _hero = new GameObject("Hero");
    /// <summary>
    /// Holds each recorded trigger's name and arguments in arrival order.
    /// </summary>
    private readonly List<(string Name, object[] Args)> _events = new();

    // The stand-in's event is static: keep only this test's GameObject's.
    public VSMBTests() =>
        CustomEvent.Triggered += (target, name, args) => { if (target == _hero) _events.Add((name, args)); };

    [Fact]
    public void HeroVSMB_HandsGraphsTheInspectorAnimator()
    {
        var animator = _hero.AddComponent<Animator>();
        // Load puts the given Animator into the single serialized field, and the Animator property
        // must return that same instance.
        Assert.Same(animator, Engine.Load(_hero.AddComponent<HeroVSMB>(), animator).Animator);
    }

    [Fact]
    public void FighterHeroVSMB_ForwardsFightEventsUntilDisabled()
    {
        var fighter = _hero.AddComponent<FighterHeroMB>();
        var vs = Engine.Load(_hero.AddComponent<FighterHeroVSMB>(), fighter);
        fighter.StartFight();
        fighter.TakeShot();
        Engine.Send(vs, "OnDisable");
        fighter.StartFight();
        fighter.TakeShot();
        // Only the two calls made before OnDisable are recorded, and both carry no arguments.
        Assert.Equal(new[] { "FightStartedCustomEvent", "ShotTakenCustomEvent" }, _events.Select(e => e.Name));
        Assert.All(_events, e => Assert.Empty(e.Args));
    }

    [Fact]
    public void HeroUnitVSMB_ForwardsMovementWithSlotOnlyWhileUnderWayAndEnabled()
    {
        var unit = _hero.AddComponent<HeroUnitMB>();
        var slot = new GameObject("Slot").AddComponent<HeroSlotMB>();
        var vs = Engine.Load(_hero.AddComponent<HeroUnitVSMB>(), unit);
        // This stop, and the reach right after the next stop, raise nothing, because no slot is
        // held at those points.
        unit.StopMovement();
        unit.MoveToSlot(slot);
        unit.StopMovement();
        unit.ReachSlot();
        unit.MoveToSlot(slot);
        unit.ReachSlot();
        Engine.Send(vs, "OnDisable");
        unit.MoveToSlot(slot);
        unit.StopMovement();
        unit.MoveToSlot(slot);
        unit.ReachSlot();
        // Two starts, each paired with its own end; the moves after OnDisable add nothing.
        Assert.Equal(new[]
        {
            "StartedMovementToSlotCustomEventName", "StoppedMovementToSlotCustomEventName",
            "StartedMovementToSlotCustomEventName", "ReachedSlotCustomEventName",
        }, _events.Select(e => e.Name));
        // Every recorded event carries exactly one argument, the same slot instance.
        Assert.All(_events, e => Assert.Same(slot, Assert.Single(e.Args)));
    }

    [Fact]
    public void OutOfBoundsHeroVSMB_ForwardsOutOfBoundsUntilDisabled()
    {
        var outOfBounds = _hero.AddComponent<OutOfBoundsHeroMB>();
        var vs = Engine.Load(_hero.AddComponent<OutOfBoundsHeroVSMB>(), outOfBounds);
        // Send reaches the private OnBecameInvisible, which raises PositionOutOfBounds.
        Engine.Send(outOfBounds, "OnBecameInvisible");
        Engine.Send(vs, "OnDisable");
        Engine.Send(outOfBounds, "OnBecameInvisible");
        // Assert.Single fails unless exactly one event was recorded, so the send after OnDisable
        // must add none.
        Assert.Equal("OnPositionOutOfBoundsCustomEvent", Assert.Single(_events).Name);
    }
}
