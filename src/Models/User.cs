/*
 * Plain data for one user account, kept in public fields with no behavior; the field names match
 * the columns of the [User] table.
 */
namespace DaldeVan.Models
{
    public class User
    {
        public int userId;
        public string fName;
        public string lName;
        public string cellNo;
        public string email;
        public string uName;
        public string pass;
        public string guid;
        public bool active;
        public bool isBan;
        public string cellProvider;
        public bool notify;
        public bool isAdmin;
        public bool agreedToTerms;
    }
}
