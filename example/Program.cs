namespace TestStudioProject2.Example
{
	using System;
	using ArtOfTest.WebAii.Core;
	using ArtOfTest.WebAii.Controls.HtmlControls;

	/// <summary>
	/// Opens the page given on the command line in the stand-in browser and prints the id that
	/// each lookup of Pages finds on it.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Manager manager = new Manager();
			manager.LaunchNewBrowser();
			manager.ActiveBrowser.NavigateTo(args[0]);
			Pages pages = new Pages(manager);
			Show("developer log-in button", pages.DeveloperProductivity.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit);
			Show("developer log-out button", pages.DeveloperProductivity.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLogoutSubmit);
			Show("user name", pages.ClientLogIn.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormUserNameText);
			Show("password", pages.ClientLogIn.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormPasswordTbSanitizedPassword);
			Show("client log-in button", pages.ClientLogIn.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormLoginButtonSubmit);
		}

		static void Show(string lookup, HtmlControl found)
		{
			Console.WriteLine(lookup + ": " + (found == null ? "not found" : found.ID));
		}
	}
}
