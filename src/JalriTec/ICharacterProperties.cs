/*
 * Declares an interface with no members, so implementers need supply nothing.
 */
namespace JalriTec
{
    public interface ICharacterProperties
    {
    }
}
