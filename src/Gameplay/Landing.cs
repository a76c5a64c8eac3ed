/*
 * Empty component: the shown code gives it no members or behaviour.
 */
using UnityEngine;

namespace Gameplay
{
    public class Landing : MonoBehaviour
    {
    }
}
