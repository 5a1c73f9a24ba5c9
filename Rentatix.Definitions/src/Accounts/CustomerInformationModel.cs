/*
 * Holds a customer's first name, last name and email; the parameterless constructor leaves all
 * three null until they are set one by one.
 */
namespace Rentatix.Definitions.Models.Accounts
{
    public class CustomerInformationModel
    {
        public CustomerInformationModel() { }

        public CustomerInformationModel(
            string firstName,
            string lastName,
            string email)
        {
            FirstName = firstName;
            LastName = lastName;
            Email = email;
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }
}
