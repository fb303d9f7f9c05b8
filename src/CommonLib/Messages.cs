/*
 * Shows a waiting message in a CommonForm.Wait window, centred on a parent form when one is known,
 * and hides it when the Wait is disposed. The message and parent are static, so each new Wait
 * replaces them for every instance, and ThreadProcess reads them to show its own modal WaitAnime.
 */
using System;
using System.Windows.Forms;

using CommonForm;

namespace CommonLib
{
    public class Messages
	{
		public class Wait : IDisposable
		{
			public static string MessageInfo;
			private static Form ParentForm = null;

			public Wait()
			{
   
			}
   
			public Wait(string AMsg, Form AParentForm)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				this.Show();
			}
   
			public Wait(string AMsg, Form AParentForm, bool aShow)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				if (aShow)
					this.Show();
			}

			/// <summary>
			/// The parent stays null when no form is active, and Show then leaves the window
			/// at its default position.
			/// </summary>
			public Wait(string _Msg)
			{
				// retrouve le formulaire en cours
				for (int i = 0; i < Application.OpenForms.Count; i++)
				{
					// ParentForm is static and is not cleared here, so when no open form is the
					// active form it keeps whatever an earlier Wait set.
					if (Application.OpenForms[i] == Form.ActiveForm)
						ParentForm = Application.OpenForms[i];
				}

				MessageInfo = _Msg;
				this.Show();
			}

			public void Show()
			{
				WaitMsg.Message = MessageInfo;
				if (ParentForm != null)
				{
					// Centring example: a parent at Left 100 and 800 wide with a 300-wide window
					// gives Left 100 + (800 - 300) / 2 = 350.
					WaitMsg.Left = ParentForm.Left + ((ParentForm.Width - WaitMsg.Width) / 2);
					WaitMsg.Top = ParentForm.Top + ((ParentForm.Height - WaitMsg.Height) / 2);
				}
				WaitMsg.Show();
			}

			public void Hide()
			{
				WaitMsg.Hide();
			}

			public static void ThreadProcess()
			{
				WaitAnime WaitMsg = new WaitAnime();
				WaitMsg.Message = MessageInfo;
				// Needs ParentForm set by an earlier constructor; ShowDialog blocks the calling
				// thread until the window closes.
				WaitMsg.Left = ParentForm.Left + ((ParentForm.Width - WaitMsg.Width) / 2);
				WaitMsg.Top = ParentForm.Top + ((ParentForm.Height - WaitMsg.Height) / 2);
				WaitMsg.ShowDialog();
			}

			private CommonForm.Wait WaitMsg = new CommonForm.Wait();

			#region IDisposable Membres

			~Wait()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected void Dispose(bool disposing)
			{
				// Both Dispose() and the finalizer hide the window, but only Dispose() disposes it
				// and suppresses finalization; m_Disposed makes later calls do nothing.
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
					Hide();
					if (disposing)
						WaitMsg.Dispose();
				}
			}

			private bool m_Disposed = false;

			#endregion
		}
	}
}
