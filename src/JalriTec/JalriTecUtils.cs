/*
 * Shared types: a ledge record, callback signatures for projectiles, plain and user-data calls and
 * attacks, and a projectile mode.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.UI;

namespace JalriTec
{
    /// <summary>
    /// Assigning a Ledge copies its fields, but copies still share the same transform object.
    /// </summary>
    public struct Ledge
    {
        public Transform transform;
        public Vector3 leftPoint;
        public Vector3 rightPoint;
        public Plane plane;
        public bool reversed;

    }

    public delegate void ProjectileFunc(Projectile thisBall);
    public delegate void VoidFunc();
    public delegate void UserDataFunc(object userData);
    public delegate void OnAttackDelegate(ICharacterProperties attacker, int attackType);
    /// <summary>
    /// Handlers can change blocking through the ref parameter, and the caller sees the new value
    /// afterwards.
    /// </summary>
    public delegate bool OnAttackedkDelegate(ICharacterProperties attacker, int attackType, int perHitAdditionalDamage, ref bool blocking, bool isCombo);

    public enum ProjectileMode 
    { 
        Spheremarch
    };
}
