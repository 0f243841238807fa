/*
 * Runs the game with its exit portal at 3, 2, -1 and checks that the last console line shows y at
 * 0.25.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class CenteredPortalTests
{
    [TestMethod]
    public void StartingAPlayerRoomMovesItsExitPortalDown()
    {
        var output = new System.IO.StringWriter();
        // Debug.Log and the plug-in logger both write to the console, so this captures their
        // output.
        System.Console.SetOut(output);
        Game.Main(["3", "2", "-1"]);
        StringAssert.EndsWith(output.ToString().TrimEnd(), "Vector3 { x = 3, y = 0.25, z = -1 }");
    }
}
