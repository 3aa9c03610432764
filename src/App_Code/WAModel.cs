/*
 * Holds a user row's ID as filled by the data layer's GetModel.
 */
namespace QuasaLia.WAModel.Users
{
    public class User
    {
        public int UserID;
    }
}
