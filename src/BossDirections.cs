/*
 * Applies Harmony patches when loaded and turns certain items into a centered biome message,
 * reporting whether the item was recognized.
 */
using BepInEx;
using HarmonyLib;

namespace BossDirections
{
    [BepInPlugin("BossDirections", "BossDirections", "1.0.0")]
    public class BossDirections : BaseUnityPlugin
    {
        public void Awake() => new Harmony("BossDirections").PatchAll();

        public static bool TryOffer(ItemDrop.ItemData item)
        {
            // Exact, case-sensitive name match: a prefab named DragonEgg yields Mountain.
            string biome = item.m_dropPrefab.name switch
            {
                "TrophyDeer" => "Meadows",
                "AncientSeed" => "Black Forest",
                "WitheredBone" => "Swamp",
                "DragonEgg" => "Mountain",
                "GoblinTotem" => "Plains",
                _ => null
            };
            // Unlisted items show no message and return false.
            if (biome == null) return false;
            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, biome);
            return true;
        }
    }
}
