/*
 * When the player uses a hotbar slot while hovering over a fireplace, the slot's item goes to
 * BossDirections.TryOffer, and normal item use is skipped if the offer succeeds.
 */
using HarmonyLib;
using UnityEngine;

namespace BossDirections.Patches
{
    [HarmonyPatch(typeof(Player), nameof(Player.UseHotbarItem))]
    public class Player_UseHotbarItem_Patch
    {
        [HarmonyPrefix]
        static bool Prefix(Player __instance, int index)
        {
            // Hotbar index is 1-based, so index 1 reads column 0 of the inventory's first row.
            ItemDrop.ItemData item = __instance.GetInventory().GetItemAt(index - 1, 0);
            if (item == null) return true;

            GameObject hover = __instance.GetHoverObject();
            if (hover == null) return true;

            Fireplace fp = hover.GetComponent<Fireplace>();
            Fireplace parentFp = hover.GetComponentInParent<Fireplace>();
            // The parent lookup also catches hovering over one of a fireplace's child objects.
            if (fp == null && parentFp == null) return true;

            if (BossDirections.TryOffer(item))
            {
                // Returning false cancels the original UseHotbarItem.
                return false;
            }

            return true;
        }
    }
}
