// Stand-in for DevExpress' look-and-feel and skin settings (UserLookAndFeel, DefaultLookAndFeel,
// SkinManager, OfficeSkins): the settings are kept; Windows Forms' own look is used.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Office2003, Skin }

    public class UserLookAndFeel
    {
        /// <summary>The application-wide settings that DefaultLookAndFeel edits.</summary>
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "Caramel";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
