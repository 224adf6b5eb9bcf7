using System.Drawing;
using System.Windows.Forms;

namespace BriveVik
{
    /// <summary>
    /// Keeps a form's bounds and window state in the program's ini, in a section named after the
    /// form.
    /// </summary>
    public static class WindowPos
    {
        public static void StorePos(Form Frm)
        {
            Rectangle Bounds = Frm.WindowState == FormWindowState.Normal ? Frm.Bounds : Frm.RestoreBounds;
            ProfileString.SetIniParam(Frm.Name, "Left", Bounds.Left);
            ProfileString.SetIniParam(Frm.Name, "Top", Bounds.Top);
            ProfileString.SetIniParam(Frm.Name, "Width", Bounds.Width);
            ProfileString.SetIniParam(Frm.Name, "Height", Bounds.Height);
            ProfileString.SetIniParam(Frm.Name, "State", (int)Frm.WindowState);
        }

        /// <summary>
        /// Puts back what StorePos kept; nothing on a first run. PositionOnly leaves the size as
        /// it is.
        /// </summary>
        public static void RestorePos(Form Frm, bool PositionOnly)
        {
            int Width = ProfileString.GetIniParam(Frm.Name, "Width", -1);
            if (Width < 0)
                return;
            Frm.StartPosition = FormStartPosition.Manual;
            Frm.Location = new Point(ProfileString.GetIniParam(Frm.Name, "Left", Frm.Left), ProfileString.GetIniParam(Frm.Name, "Top", Frm.Top));
            if (!PositionOnly)
                Frm.Size = new Size(Width, ProfileString.GetIniParam(Frm.Name, "Height", Frm.Height));
            if (ProfileString.GetIniParam(Frm.Name, "State", 0) == (int)FormWindowState.Maximized)
                Frm.WindowState = FormWindowState.Maximized;
        }

        public static void CenterTo(Form Owner, Form Child)
        {
            Child.Location = new Point(Owner.Left + (Owner.Width - Child.Width) / 2, Owner.Top + (Owner.Height - Child.Height) / 2);
        }
    }
}
