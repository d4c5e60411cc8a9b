/*
 * Checks on each frame until the inventory UI manager singleton exists, then once collects the
 * cell list that owns each stack it returns and resizes every non-null list to 64 cells.
 */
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
                // Set before the work so later frames return at once and the resize is never
                // repeated.
                bCreated = true;
                var mng = SingletonMonoBehaviour<OcItemUI_InventoryMng>.Inst;

                var lists = new List<OcItemUI_Cell_List>();

                foreach (var stack in mng.GetStacksNotNull(true))
                {
                    // Several stacks can add the same list, and the size check below skips any
                    // list already at 64.
                    lists.Add(mng.GetBelongList(stack));
                }

                for (int i = 0; i < lists.Count; ++i)
                {
                    var list = lists[i];
                    if(list != null)
                    {
                        if (list.Size == 64)
                            continue;

                        list.SetSize(64);
                    }
                }
            }
        }
    }
}
