/*
 * Drives the two dialogs through their static ShowForm calls. Before each call it arms a WinForms
 * timer that waits for a visible open form, then reads and sets that form's controls by name and
 * clicks a button so the modal ShowForm call can return. The asserts then check the returned value
 * and the text captured from the controls.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Validation.Tests
{
	public class DialogTests
	{
		// Once the dialog is open, finds its controls by name and acts on them as a user would.
		static void WhenShown(Action<Func<string, Control>> act)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// The timer keeps ticking until a visible form exists, and it is disposed before
				// act so the body runs only once.
				if (Application.OpenForms.Count == 0 || !Application.OpenForms[0].Visible)
					return;
				Form form = Application.OpenForms[0];
				timer.Dispose();
				// Find with false searches only the form's direct children, and the [0] index
				// throws when no control has that name.
				act(name => form.Controls.Find(name, false)[0]);
			};
			timer.Start();
		}

		static void Click(Control button)
		{
			((Button)button).PerformClick();
		}

		[Fact]
		public void ClearKeyPrompt_ReturnsTheTrimmedKeyOrNothing()
		{
			bool namesShown = true;
			WhenShown(find =>
			{
				namesShown = find("labelCompany").Visible || find("labelWkst").Visible;
				find("mClearKey_TE").Text = "ignored";
				Click(find("mCancelButton"));
			});
			// With no names given, the company and workstation labels stay hidden, and Cancel
			// gives an empty string even though text was typed.
			Assert.Equal("", xClearKeyPrompt.ShowForm());
			Assert.False(namesShown);

			string instruction = null, company = null, wkst = null;
			WhenShown(find =>
			{
				instruction = find("labelControl1").Text;
				company = find("labelCompany").Text + " " + find("labelCompanyName").Text;
				wkst = find("labelWkst").Text + " " + find("labelWkstName").Text;
				find("mClearKey_TE").Text = "  made-up key  ";
				Click(find("mAcceptButton"));
			});
			Assert.Equal("made-up key", xClearKeyPrompt.ShowForm("Made-up Co", "TILL-1"));
			Assert.Contains("clear key", instruction);
			Assert.Equal("Company: Made-up Co", company);
			Assert.Equal("Wkst Name: TILL-1", wkst);
		}

		[Fact]
		public void InvalidBusinfo_ReturnsAndRemembersTheDeleteChoice()
		{
			string notice = null, caption = null;
			bool? ticked = null;
			WhenShown(find =>
			{
				notice = find("labelControl1").Text;
				caption = find("deleteBusinfo_CE").Text;
				ticked = ((CheckBox)find("deleteBusinfo_CE")).Checked;
				Click(find("mContinueButton"));
			});
			Assert.True(xInvalidBusinfo.ShowForm());
			Assert.Equal("Businfo is not valid.\r\nExiting Program.", notice);
			Assert.Equal("delete invalid businfo", caption);
			Assert.True(ticked);

			WhenShown(find =>
			{
				((CheckBox)find("deleteBusinfo_CE")).Checked = false;
				Click(find("mContinueButton"));
			});
			Assert.False(xInvalidBusinfo.ShowForm());

			// This dialog opens with the box unticked, so the choice made in the previous call
			// carries over to the next.
			WhenShown(find =>
			{
				ticked = ((CheckBox)find("deleteBusinfo_CE")).Checked;
				Click(find("mContinueButton"));
			});
			Assert.False(xInvalidBusinfo.ShowForm());
			Assert.False(ticked);
		}
	}
}
