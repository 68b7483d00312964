/*
 * Checks that the page objects reached through Pages find the expected log-in and log-out controls
 * by id, and yield null where no element meets every clause. Each test builds its Pages through
 * Open, which makes a new active browser read either an example file next to the test binaries or
 * a temporary file holding inline markup. The last test depends on call order: a page object taken
 * before a later Open must keep searching the browser that was active when it was made.
 */
namespace TestStudioProject2.Tests
{
	using System;
	using System.IO;
	using ArtOfTest.WebAii.Core;
	using Microsoft.VisualStudio.TestTools.UnitTesting;

	[TestClass]
	public class PagesTests
	{
		const string LogIn = "ctl00_YourAccount_tm_usercontrols_public_clientnet_loginnameandstatus_ascx1_btnLogin";
		const string LogOut = "ctl00_YourAccount_tm_usercontrols_public_clientnet_loginnameandstatus_ascx1_btnLogout";
		const string Form = "ctl00_PageContent_usercontrols_public_clientnet_signinform_ascx5_loginForm_";

		/// <summary>
		/// Each Open replaces ActiveBrowser, so an earlier browser stays reachable only through
		/// page objects already taken from it.
		/// </summary>
		Manager _manager = new Manager();

		/// <summary>
		/// Opens a new active browser on an example page, or on the given markup.
		/// </summary>
		Pages Open(string page)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, page);
			// Any text not ending in ".html" counts as markup and goes to a temporary file,
			// because NavigateTo loads a path or URL, not a string.
			if (!page.EndsWith(".html"))
			{
				path = Path.GetTempFileName();
				File.WriteAllText(path, page);
			}
			_manager.LaunchNewBrowser();
			_manager.ActiveBrowser.NavigateTo(path);
			return new Pages(_manager);
		}

		[TestMethod]
		public void DeveloperProductivityFindsLogInAndLogOutButtons()
		{
			var page = Open("<input type=submit id=" + LogIn + "><input type=submit id=" + LogOut + ">").DeveloperProductivity;
			Assert.AreEqual(LogIn, page.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit.ID);
			Assert.AreEqual(LogOut, page.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLogoutSubmit.ID);
		}

		[TestMethod]
		public void ClientLogInFindsUserNamePasswordAndLogInButton()
		{
			var page = Open("client-login.html").ClientLogIn;
			Assert.AreEqual(Form + "UserName", page.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormUserNameText.ID);
			Assert.AreEqual(Form + "Password_tbSanitized", page.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormPasswordTbSanitizedPassword.ID);
			Assert.AreEqual(Form + "LoginButton", page.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormLoginButtonSubmit.ID);
		}

		[TestMethod]
		public void OnlyAnElementMatchingEveryClauseIsTaken()
		{
			// The button carries the right id but the wrong tag, and the password id lacks the
			// "_tbSanitized" suffix.
			var pages = Open("<button id=" + LogIn + ">Log in</button><input type=password id=" + Form + "Password>");
			Assert.IsNull(pages.DeveloperProductivity.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit, "right id, other tag");
			Assert.IsNull(pages.ClientLogIn.PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormPasswordTbSanitizedPassword, "plain Password id");
			Assert.IsNull(pages.DeveloperProductivity.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLogoutSubmit, "missing");
		}

		[TestMethod]
		public void PageObjectKeepsSearchingTheBrowserActiveWhenItWasBuilt()
		{
			var pages = Open("developer-productivity.html");
			var earlier = pages.DeveloperProductivity;
			// After this, ActiveBrowser holds client-login.html, which has no log-in button, so a
			// fresh DeveloperProductivity finds nothing.
			Open("client-login.html");
			Assert.AreEqual(LogIn, earlier.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit.ID);
			Assert.IsNull(pages.DeveloperProductivity.YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit);
		}
	}
}
