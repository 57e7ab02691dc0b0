// Stand-in for CachedMB of the outside utility library elrira.UnityUtils, which can't be had here.
using UnityEngine;

namespace elrira.UnityUtils.Core
{
    public class CachedMB : MonoBehaviour
    {
        protected GameObject _gameObject;

        protected virtual void Awake() => _gameObject = gameObject;
    }
}
