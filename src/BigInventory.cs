using System.Collections.Generic;
using UnityEngine;

using BepInEx;

using Oc.Item;
using Oc.Item.UI;

namespace BigInventory
{
    [BepInPlugin("RensaDex.BigInventory", "BigInventory", "1.0")]
    public partial class BigInventory : BepInEx.BaseUnityPlugin
    {
        private bool bCreated;

        private void Update()
        {
            if (bCreated)
                return;

            if (SingletonMonoBehaviour<OcItemUI_InventoryMng>.Inst != null)
            {
                // Set before any resizing, so this runs only once even if a later step throws.
                bCreated = true;
                var mng = SingletonMonoBehaviour<OcItemUI_InventoryMng>.Inst;

                var cells = new List<OcItemUI_Cell_List>();

                foreach (var stack in mng.GetStacksNotNull(true))
                {
                    cells.Add(mng.GetBelongList(stack));
                }

                for (int i = 0; i < cells.Count; ++i)
                {
                    var cell = cells[i];
                    if(cell != null)
                    {
                        // A list is added once per stack it holds, so after its first resize any
                        // repeat entry is skipped here.
                        if (cell.Size == 64)
                            continue;

                        cell.SetSize(64);
                    }
                }
            }
        }
    }
}
