#:project ../src
// Plays the host: the loader creates the plugin, Unity calls its Update each frame.
using System.Reflection;
using Oc.Item;
using Oc.Item.UI;

var plugin = new BigInventory.BigInventory();
var update = typeof(BigInventory.BigInventory).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance)!;
update.Invoke(plugin, null);

// One list per argument, of that size, holding a stack; "-" is a stack no list holds.
var mng = new OcItemUI_InventoryMng();
foreach (var arg in args)
    mng.Stacks.Add(new ItemStack { List = arg == "-" ? null : new OcItemUI_Cell_List { Size = int.Parse(arg) } });
OcItemUI_InventoryMng.Inst = mng;
update.Invoke(plugin, null);

Console.WriteLine(string.Join(" ", mng.Stacks.Select(s => s.List?.Size.ToString() ?? "-")));
