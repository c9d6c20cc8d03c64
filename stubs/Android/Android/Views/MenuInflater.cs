// Stand-in for android.view.MenuInflater: adds the items of a menu resource (Resources/menu/*.xml).
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu) => Add(ResourceTable.Document(menuRes).Root, menu, 0);

        void Add(XElement parent, IMenu menu, int groupId)
        {
            foreach (var e in parent.Elements()) {
                var a = new XmlAttributeSet(e);
                if (e.Name.LocalName == "group") {
                    Add(e, menu, a.GetResourceId("id", 0));
                    continue;
                }
                if (e.Name.LocalName != "item")
                    continue;
                var item = menu.Add(groupId, a.GetResourceId("id", 0), a.GetInt("orderInCategory", 0), a.GetString("title"));
                item.SetVisible(a.GetBoolean("visible", true)).SetEnabled(a.GetBoolean("enabled", true))
                    .SetCheckable(a.GetBoolean("checkable", false)).SetChecked(a.GetBoolean("checked", false));
                var icon = a.GetResourceId("icon", 0);
                if (icon != 0)
                    item.SetIcon(icon);
            }
        }
    }
}
