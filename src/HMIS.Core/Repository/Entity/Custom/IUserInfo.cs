/*
 * Declares an empty marker interface with no members to implement.
 */
namespace HMIS.Core.Repository.Entity.Custom
{
    public interface IUserInfo
    {
    }
}
