// Stand-in for the DevExpress theme, which no package registry here serves: a named theme.
namespace DevExpress.Xpf.Core
{
    public class Theme
    {
        public Theme(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
