// Stand-in for Unity Visual Scripting: listeners of Triggered take the place of graphs' Custom Event units.
using System;
using UnityEngine;

namespace Unity.VisualScripting
{
    public static class CustomEvent
    {
        public static event Action<GameObject, string, object[]> Triggered;

        public static void Trigger(GameObject target, string name, params object[] args) =>
            Triggered?.Invoke(target, name, args);
    }
}
