// Plain stand-in for the Unity engine: only the members that are called. example/Program.cs
// does the engine's part.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component { }

    public class Animator : Component { }

    public class GameObject : Object
    {
        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component, new() => new T { gameObject = this, name = name };
    }

    public class SerializeField : Attribute { }
}
