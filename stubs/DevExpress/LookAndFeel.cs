// Stand-in for DevExpress (LookAndFeel) written for this project over System.Windows.Forms.
namespace DevExpress.LookAndFeel
{
    public sealed class SkinStyle
    {
        private SkinStyle(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static readonly SkinStyle Basic = new SkinStyle("Basic");
        public static readonly SkinStyle WXI = new SkinStyle("WXI");
        public static readonly SkinStyle Office2019Colorful = new SkinStyle("Office 2019 Colorful");
        public static readonly SkinStyle Office2019Black = new SkinStyle("Office 2019 Black");
        public static readonly SkinStyle Office2019White = new SkinStyle("Office 2019 White");
        public static readonly SkinStyle Office2019DarkGray = new SkinStyle("Office 2019 Dark Gray");
    }

    // Keeps the chosen skin name; the stand-in draws every skin the same.
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; private set; } = SkinStyle.Basic.Name;

        public void SetSkinStyle(SkinStyle skin)
        {
            SkinName = skin.Name;
        }
    }
}
