/*
 * A UserModel subtype that adds no members of its own.
 */
namespace ValteFen.Models.Auth;

public class SuperAdminModel : UserModel
{

}
