// A plain stand-in for Unity, BepInEx and the game: only what the plugin calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }

    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// The arguments are dropped here, unlike BepInEx, whose attribute keeps them as GUID, Name
        /// and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
}

public class SingletonMonoBehaviour<T> : UnityEngine.MonoBehaviour
{
    public static T Inst;
}

namespace Oc.Item
{
    public class ItemStack
    {
        public UI.OcItemUI_Cell_List List;
    }
}

namespace Oc.Item.UI
{
    public class OcItemUI_Cell_List
    {
        public int Size;

        public void SetSize(int size) => Size = size;
    }

    public class OcItemUI_InventoryMng : SingletonMonoBehaviour<OcItemUI_InventoryMng>
    {
        public List<ItemStack> Stacks = new List<ItemStack>();

        public List<ItemStack> GetStacksNotNull(bool b) => Stacks.FindAll(s => s != null);

        public OcItemUI_Cell_List GetBelongList(ItemStack stack) => stack.List;
    }
}
