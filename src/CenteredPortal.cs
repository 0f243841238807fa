/*
 * Loads as a BepInEx plugin and patches the game so that, after each PlayerRoom finishes Start,
 * its private exit portal object is moved to height 0.25 while keeping its x and z, logging the
 * position along the way.
 */
using HarmonyLib;
using BepInEx;
using UnityEngine;

namespace CenteredPortal
{
    [BepInPlugin("dev.zenvirio.wol.centeredportal", "Centered Portal", "1.0.0.0")]
    public class CenteredPortal : BaseUnityPlugin
    {
        private void Awake()
        {
            Logger.LogInfo("Injecting MoveExitPortal Patch");
            // Scans this class for Harmony attributes, so the postfix below must stay here.
            Harmony.CreateAndPatchAll(typeof(CenteredPortal));
        }

        // Moves the exit portal of the player room down to a fixed height.
        [HarmonyPatch(typeof(PlayerRoom), "Start")]
        [HarmonyPostfix]
        private static void MoveExitPortal(PlayerRoom __instance)
        {
            // Reads the private field by name through reflection.
            GameObject exitPortal = Traverse.Create(__instance).Field("exitPortal").GetValue() as GameObject;

            Debug.Log(exitPortal.transform.position);

            Vector3 oldPosition = exitPortal.transform.position;

            Debug.Log(oldPosition);

            // A portal at (3, 1.8, -2) becomes (3, 0.25, -2).
            Vector3 newPosition = new Vector3(oldPosition.x, 0.25f, oldPosition.z);

            Debug.Log(newPosition);

            // Because this is a postfix, it overrides whatever position Start set.
            exitPortal.transform.position = newPosition;

            Debug.Log(exitPortal.transform.position);
        }
    }
}
