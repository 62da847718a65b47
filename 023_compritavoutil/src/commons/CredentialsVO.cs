/*
 * Pairs a username and a password as settable properties; the parameterless constructor leaves
 * both null, and NetUtils passes such an empty instance on.
 */
namespace com.pritavo.util.commons
{
	public class CredentialsVO
	{
		private string password;
		private string username;
		
		public CredentialsVO() {}

		public CredentialsVO(string username, string password)
		{
			Password = password;
			Username = username;
		}

		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		public string Username
		{
			get { return username; }
			set { username = value; }
		}
	}
}
