/*
 * Declares a MonoBehaviour component with no fields or methods.
 */
namespace JalriTec
{
    using UnityEngine;

    public class Projectile : MonoBehaviour
    {
    }
}
