/*
 * Supplies a gateway address and gives WinForms controls rounded corners. The address is cached in
 * a static field: while the cache is empty, it is first read from the current user's registry in
 * two steps (a profile name, then that profile's server value), and if that yields nothing the
 * user is asked through a dialog. SetLastGateway overwrites the cache directly. The shape helpers
 * each give a control a rounded-rectangle GDI region sized to the control, with 10-pixel corner
 * ellipses.
 */
using System;
using System.Runtime.InteropServices; 
namespace NetworkDiagnosticsTool.Utils
{
    static class Utils
    {
        /// <summary>
        /// Null or empty means unresolved, so each GetLastGateway call retries the registry and,
        /// failing that, the dialog until a value is cached.
        /// </summary>
        static string _gateway;

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn(
        int nLeft,
        int nTop,
        int nRight,
        int nBottom,
        int nWidthEllipse,
        int nHeightEllipse
        );

        public static string GetLastGateway()
        {

            if (String.IsNullOrEmpty(_gateway))
            {
                _gateway = ReadRegistryKeyValue();

                // The dialog runs only when neither registry lookup produced a value.
                if (String.IsNullOrEmpty(_gateway))
                {
                    using (GetGatewayAddress getGateway = new GetGatewayAddress())
                    {
                        getGateway.ShowDialog();

                        _gateway = getGateway.Gateway;
                    }
                    
                    // A blank or whitespace-only dialog entry makes this call return an empty
                    // string.
                    if (String.IsNullOrWhiteSpace(_gateway))
                    {
                        return "";
                    }

                }
            }

            return _gateway;
        }

        public static void SetLastGateway(string lastGateway)
        {
            _gateway = lastGateway;
        }


        static string ReadRegistryKeyValue()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Fortress\LastInputInfo", false))
            {
                try
                {
                    if (key != null)
                    {
                        // If the named value is absent, GetValue gives null and ToString throws,
                        // which the catch turns into an empty string.
                        return ReadGatewayRegistryKeyValue(key.GetValue("lastConnectedGatewayProfile").ToString());
                    }

                    return "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        static string ReadGatewayRegistryKeyValue(string profileName)
        {
            // The profile name read earlier is appended under the same parent key, so a missing
            // profile key also yields an empty string.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Fortress\" + profileName , false))
            {
                try
                {
                    if (key != null)
                    {
                        return key.GetValue("server").ToString();
                    }

                    return "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        public static void ChangeButtonShape(ref System.Windows.Forms.Button btn)
        {
            // The region uses the button's current width and height, so call this once the control
            // has its final size.
            btn.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, btn.Width, btn.Height, 10, 10));
        }

        public static void ChangePanelShape(ref System.Windows.Forms.Panel panel)
        {
            panel.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, panel.Width, panel.Height, 10, 10));
        }

        public static void ChangeTextBoxShape(ref System.Windows.Forms.TextBox textBox)
        {
            textBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, textBox.Width, textBox.Height, 10, 10));
        }

        public static void ChangeRichTextBoxShape(ref System.Windows.Forms.RichTextBox richTextBox)
        {
            richTextBox.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, richTextBox.Width, richTextBox.Height, 10, 10));
        }

        #region userControl

        /// <summary>
        /// Overloads exist per user control type; each builds the same region as the helpers above.
        /// </summary>
        public static void ChangeUserControlShape(ref User_Control.ConnectionUC userControl)
        {
            userControl.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, userControl.Width, userControl.Height, 10, 10));
        }

        public static void ChangeUserControlShape(ref User_Control.TCPPingUC userControl)
        {
            userControl.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, userControl.Width, userControl.Height, 10, 10));
        }

        public static void ChangeUserControlShape(ref User_Control.TraceRouteUC userControl)
        {
            userControl.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, userControl.Width, userControl.Height, 10, 10));
        }
        #endregion
    }
}
