using System;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Kingshop.RPromoEx;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // The host signs the user in; here the start names the user.
        GlobalObject.UserID = args.Length > 0 ? args[0] : "admin";
        Application.Run(new frmRPromoEx());
    }
}
