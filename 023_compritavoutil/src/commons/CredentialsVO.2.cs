using System;

namespace com.pritavo.util.commons
{
    public class CredentialsVO
    {
        private String username;
        private String password;

        public CredentialsVO()
        {
        }

        public CredentialsVO(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public String Username
        {
            get { return username; }
            set { username = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
