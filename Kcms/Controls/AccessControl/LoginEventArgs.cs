using System;

namespace Kcms.Controls.AccessControl
{
    /// <summary>The credentials the Login event's handler gives the access server.</summary>
    public class LoginEventArgs : EventArgs
    {
        public string User { get; set; } = "";

        public string Password { get; set; } = "";
    }

    public delegate void LoginEventHandler(object sender, LoginEventArgs e);
}
