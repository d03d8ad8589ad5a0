/*
 * Shared base for the settings windows; it adds an About entry to the window's system menu and
 * opens the About dialog when that entry is picked. The item is appended on Loaded. A hook
 * installed in OnSourceInitialized watches WM_SYSCOMMAND for the item's id, 100, so both parts
 * depend on the same constant.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using DorreVia.View;
using Repository = DorreVia.Model.Repository;
using System.Windows.Interop;

namespace RGBKeyboardBacklitSettingsUtility.View
{
    abstract public class BacklitSettingsBaseWindow : Window
    {
        public BacklitSettingsBaseWindow()
        {
            Loaded += (s, e) =>
            {
                // Passing 0 for bRevert returns the menu for editing instead of resetting it.
                var handle = GetSystemMenu(new WindowInteropHelper(this).Handle, 0);

                AppendMenu(handle, MF_SEPARATOR, 0, null);
                // The (&A) suffix makes A the item's access key.
                AppendMenu(
                    handle, 0,
                    WM_SHOWABOUT,
                    Repository.AppInfoRepository.AboutTitle + "(&A)"
                );
            };
        }

        private HwndSource _hwndSource;


        [DllImport("user32.dll")]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, int bRevert);

        [DllImport("user32.dll")]
        static extern int AppendMenu( IntPtr hMenu, int uFlags, int IDNewItem, string lpNewItem );

        static readonly int WM_SYSCOMMAND = 0x112;
        static readonly int MF_SEPARATOR = 0x00000800;
        static readonly int WM_SHOWABOUT = 100;
        
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            _hwndSource = PresentationSource.FromVisual(this) as HwndSource;
            if (_hwndSource != null)
            {
                _hwndSource.AddHook(MsgHook);
            }
        }

        private IntPtr MsgHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_SYSCOMMAND)
            {
                if (wParam.ToInt32() == WM_SHOWABOUT)
                {
                    // The dialog is modal and owned by this window, so this window waits until it
                    // closes.
                    var aboutDialog = new AboutWindow() { Owner = GetWindow(this) };
                    aboutDialog.ShowDialog();
                }
            }

            // Leaving handled false and returning zero lets every system command, including this
            // one, continue to default processing.
            return IntPtr.Zero;
        }
    }
}
