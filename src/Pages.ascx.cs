/*
 * Gives tests typed access to the elements of two web pages in whichever browser the Manager has
 * active. Pages keeps the Manager and builds a fresh page object over that browser's Find on each
 * property read. Each page object looks up an element only when its property is read, matching the
 * element's generated id together with its tag name. The frame timeout lives in a static field, so
 * its value is shared by every Pages instance.
 */
namespace TestStudioProject2
{	
	using System.Windows.Forms; 
	using ArtOfTest.Common; 
	using ArtOfTest.Common.Design; 
	using ArtOfTest.Common.Drawing; 
	using ArtOfTest.WebAii; 
	using ArtOfTest.WebAii.Core; 
	using ArtOfTest.WebAii.Design; 
	using ArtOfTest.WebAii.Design.Execution; 
	using ArtOfTest.WebAii.Design.Extensibility.ElementRepository; 
	using ArtOfTest.WebAii.Controls; 
	using ArtOfTest.WebAii.Controls.HtmlControls; 
	using ArtOfTest.WebAii.Win32; 
	using ArtOfTest.WebAii.Win32.Dialogs;	 
	using ArtOfTest.WebAii.Wpf;	 
	using ArtOfTest.WebAii.ObjectModel; 
	using ArtOfTest.WebAii.TestTemplates; 
	using ArtOfTest.WebAii.ExecutionEngine; 
	using ArtOfTest.WebAii.ControlTypes; 
	using ArtOfTest.WebAii.Extensions.ASP; 
	using ArtOfTest.WebAii.Extensions.DHTML; 
	using ArtOfTest.WebAii.Extensions.HTML.Table; 
	using ArtOfTest.WebAii.Extensions.HTML.Form; 
	using ArtOfTest.WebAii.Extensions.Silverlight; 
	using ArtOfTest.WebAii.Extensions.Silverlight.UIControls; 
	using ArtOfTest.WebAii.Extensions.Telerik; 
	using ArtOfTest.WebAii.Extensions.Telerik.RADMenu;	 
	using ArtOfTest.WebAii.Extensions.Telerik.RADSplitter;	 
	using ArtOfTest.WebAii.Extensions.Telerik.RADGridCalendar;	 
	using ArtOfTest.WebAii.Extensions.Telerik.RADButton;	 
	using ArtOfTest.WebAii.Extensions.Telerik.RADEditor;	 
	using Microsoft.VisualStudio.TestTools.UnitTesting;
	
	#region PageObjects
	/// <summary>
	/// Strongly typed containers for all your web page controls.
	/// </summary>
	public class Pages
	{
	    /// <summary>
	    /// The timeout used when waiting for frames.
	    /// </summary>
	    static int s_frameTimeout = 5000;
		/// <summary>
		/// The manager is stored rather than one browser, so each page property reads ActiveBrowser
		/// at the moment it is called.
		/// </summary>
		private Manager _manager;
		public Pages(Manager manager)
		{
			_manager = manager;
		}
		
		/// <summary>
		/// Reads and writes the static backing field, so a value set here holds for every Pages
		/// instance in the process. It starts at 5000.
		/// </summary>
		public static int WaitForFramesTimeout
	    {
		    get
		    {
		        return s_frameTimeout;
		    }
		    set
		    {
		        s_frameTimeout = value; 
		    }
		}	
		
		public DeveloperProductivityPage DeveloperProductivity
		{
			get
			{
				// A new page object is built on each read, so an instance kept by a caller stays
				// bound to the browser that was active when it was created.
				return new DeveloperProductivityPage(_manager.ActiveBrowser.Find);
			}
		}
		
		public ClientLogInPage ClientLogIn
		{
			get
			{
				return new ClientLogInPage(_manager.ActiveBrowser.Find);
			}
		}
		
		#region Pages
			
			
		    #region DeveloperProductivityPage
		    /// <summary>
		    /// Page object for Developer Productivity
		    /// </summary>
		    public class DeveloperProductivityPage : HtmlElementContainer
		    {
			    /// <summary>
			    /// Element lookups go through the Find passed in, which ties this page object to a
			    /// single browser.
			    /// </summary>
			    public DeveloperProductivityPage(Find find) : base(find)
			    {
			    }
			    
			    public HtmlInputSubmit YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLoginSubmit
			    {
			        get
			        {
			            // The condition is the full ASP.NET client id plus the input tag. If the
			            // server-side control nesting changes, the generated id changes and this
			            // lookup no longer matches.
			            return Get<HtmlInputSubmit>("id=ctl00_YourAccount_tm_usercontrols_public_clientnet_loginnameandstatus_ascx1_btnLogin","tagname=input");
			        }
			    }
			    
			    public HtmlInputSubmit YourAccountTmUsercontrolsPublicClientnetLoginnameandstatusAscx1BtnLogoutSubmit
			    {
			        get
			        {
			            return Get<HtmlInputSubmit>("tagname=input","id=ctl00_YourAccount_tm_usercontrols_public_clientnet_loginnameandstatus_ascx1_btnLogout");
			        }
			    }
			    
	
			    
		}
		#endregion
	
		#region ClientLogInPage
		/// <summary>
		/// Page object for Client Log In
		/// </summary>
		public class ClientLogInPage : HtmlElementContainer
		{
			public ClientLogInPage(Find find) : base(find)
			{
			}
			
			public HtmlInputText PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormUserNameText
			{
				get
				{
					// The element is matched by the same kind of generated client id. The shared
					// prefix ties it to the sign-in form control.
					return Get<HtmlInputText>("id=ctl00_PageContent_usercontrols_public_clientnet_signinform_ascx5_loginForm_UserName","tagname=input");
				}
			}
			
			public HtmlInputPassword PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormPasswordTbSanitizedPassword
			{
				get
				{
					// The password field is matched by the id that ends in tbSanitized, so a
					// lookup on an id ending only in Password would not find this element.
					return Get<HtmlInputPassword>("id=ctl00_PageContent_usercontrols_public_clientnet_signinform_ascx5_loginForm_Password_tbSanitized","tagname=input");
				}
			}
			
			public HtmlInputSubmit PageContentUsercontrolsPublicClientnetSigninformAscx5LoginFormLoginButtonSubmit
			{
				get
				{
					// This is the submit input of the same sign-in form whose user-name and
					// password fields are exposed above.
					return Get<HtmlInputSubmit>("id=ctl00_PageContent_usercontrols_public_clientnet_signinform_ascx5_loginForm_LoginButton","tagname=input");
				}
			}
			
	
			
		}
		#endregion
	
		#endregion	
		
}
#endregion
}
