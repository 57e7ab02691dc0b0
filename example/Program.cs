/*
 * Runs one hero through fighting, moving and leaving view, and prints every Custom Event trigger,
 * so the forwarding can be watched. Engine.Load fills each VS component's serialized field with
 * the matching plain component or the Animator, then sends Awake and OnEnable. The plain
 * components' methods are then called directly, and OnDisable is sent to every VS component before
 * one last call.
 */
using System;
using System.Linq;
using System.Reflection;
using LegacyOfSinRefactor;
using LegacyOfSinRefactor.VS;
using Unity.VisualScripting;
using UnityEngine;

// Each argument is cast to Component, so an event that passed any other kind of argument would
// throw here.
CustomEvent.Triggered += (target, name, args) => Console.WriteLine(
    $"{target.name}: {name}({string.Join(", ", args.Select(arg => ((Component)arg).name))})");

var hero = new GameObject("Hero");
var fighter = hero.AddComponent<FighterHeroMB>();
var unit = hero.AddComponent<HeroUnitMB>();
var outOfBounds = hero.AddComponent<OutOfBoundsHeroMB>();
var slot = new GameObject("Slot").AddComponent<HeroSlotMB>();
var heroVS = Engine.Load(hero.AddComponent<HeroVSMB>(), hero.AddComponent<Animator>());
Component[] vsComponents = { heroVS, Engine.Load(hero.AddComponent<FighterHeroVSMB>(), fighter),
    Engine.Load(hero.AddComponent<HeroUnitVSMB>(), unit), Engine.Load(hero.AddComponent<OutOfBoundsHeroVSMB>(), outOfBounds) };
Console.WriteLine($"Graphs get the Animator of {heroVS.Animator.name}");

fighter.StartFight();
fighter.TakeShot();
// Nothing is under way yet, so this call raises nothing.
unit.StopMovement();
unit.MoveToSlot(slot);
unit.StopMovement();
unit.MoveToSlot(slot);
// Only the second move's end is reported here, since the first stop already cleared the slot.
unit.ReachSlot();
// OnBecameInvisible is private; Send finds it because its binding flags include NonPublic members.
Engine.Send(outOfBounds, "OnBecameInvisible");
foreach (var component in vsComponents) Engine.Send(component, "OnDisable");
// The tests expect nothing forwarded once OnDisable has been sent.
fighter.StartFight();

// The engine's part: fills [SerializeField] fields as the inspector does, sends messages.
public static class Engine
{
    private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Load<T>(T component, object inspectorValue) where T : Component
    {
        // Single throws unless exactly one field of T carries SerializeField.
        typeof(T).GetFields(InstanceMembers).Single(field => field.IsDefined(typeof(SerializeField)))
            .SetValue(component, inspectorValue);
        // Awake runs before OnEnable, and both run after the field is set.
        Send(component, "Awake");
        Send(component, "OnEnable");
        return component;
    }

    // Like Unity, passes over a component that has no such method.
    public static void Send(Component component, string message) =>
        component.GetType().GetMethod(message, InstanceMembers)?.Invoke(component, null);
}
