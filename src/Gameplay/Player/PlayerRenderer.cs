/*
 * Moves this object to the physics transform's position each frame, so the visuals follow the
 * simulated body.
 */
using UnityEngine;

namespace Gameplay.Player
{
    public class PlayerRenderer : MonoBehaviour
    {
        [SerializeField]
        private Transform _playerPhysics;

        private void Update()
        {
            transform.position = _playerPhysics.position;
        }
    }
}
