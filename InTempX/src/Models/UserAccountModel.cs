namespace InTempX.Models
{
    /// <summary>
    /// Users account information.
    /// </summary>
    public class UserAccountModel
    {
        /// <summary>
        /// Id for the user at the api level.
        /// </summary>
        public int Id { get; }

        /// <summary>
        /// user's email.
        /// </summary>
        public string Email { get; }

        /// <summary>
        /// user account password.
        /// </summary>
        public string Password { get; }

        /// <summary>
        /// user's first name.
        /// </summary>
        public string FirstName { get; }

        /// <summary>
        /// user's last name.
        /// </summary>
        public string LastName { get; }

        /// <summary>
        /// Company the user belongs to.
        /// </summary>
        public string Company { get; }

        /// <summary>
        /// Constructor for UserAccountModel - account information of the user.
        /// </summary>
        /// <param name="id">user's id.</param>
        /// <param name="email">user's email.</param>
        /// <param name="password">account password.</param>
        /// <param name="firstName">user's first name.</param>
        /// <param name="lastName">user's last name.</param>
        /// <param name="company">name of the company the user belongs to.</param>
        public UserAccountModel(int id, string email, string password, string firstName, string lastName, string company)
        {
            // All members are get-only and set here only, so an instance never changes after
            // construction.
            Id = id;
            Email = email;
            // The password is held as given, in plain text, for as long as the instance lives.
            Password = password;
            FirstName = firstName;
            LastName = lastName;
            Company = company;
        }
    }
}
