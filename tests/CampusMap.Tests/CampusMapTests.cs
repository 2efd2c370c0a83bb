/*
 * Drives a Scene only through Run commands and checks the shared text, the chosen places and which
 * roads end up red.
 */
using Xunit;

// One class, so that its tests, which share chercher.origin, chercher.dest and where.flag, never run in parallel.
public class CampusMapTests
{
    private readonly Scene scene = new Scene();

    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh Scene, but the static
    /// fields carry over and are reset here.
    /// </summary>
    public CampusMapTests()
    {
        where.flag = chercher.origin = chercher.dest = 0;
    }

    private string Route(int origin, int dest)
    {
        scene.Run("place " + origin);
        scene.Run("place " + dest);
        return scene.Run("route");
    }

    [Fact]
    public void PointerOverABuildingShowsItsTextUntilItLeaves()
    {
        // The stub's text starts null, so this passes only if a building's Start has set it to
        // empty.
        Assert.Equal("", scene.info.text);
        Assert.StartsWith("          信息科学与工程学院\n", scene.Run("enter xinnan"));
        Assert.Equal("", scene.Run("exit xinnan"));
    }

    [Fact]
    public void ClicksChooseStartThenDestinationThenANewStart()
    {
        Assert.Equal("origin 3, destination 0", scene.Run("place 3"));
        Assert.Equal("origin 3, destination 5", scene.Run("place 5"));
        Assert.Equal("origin 7, destination 5", scene.Run("place 7"));
    }

    [Fact]
    public void RouteIsPaintedRed()
    {
        // Red lists roads by index, so the expected order is not the walking order.
        Assert.Equal("path1 path2 path4 path22", Route(0, 16));
    }

    [Fact]
    public void ClearPaintsEveryRoadWhite()
    {
        // Paints every road first, so that clear has something to undo.
        scene.Run("print");
        Assert.Equal("none", scene.Run("clear"));
    }

    [Fact]
    public void PrintPaintsEveryRoadRed()
    {
        Assert.Equal(23, scene.Run("print").Split(' ').Length);
    }

    [Fact]
    public void ACheaperWayFoundLaterReplacesTheFirst()
    {
        // 5 -> 4 -> 16 costs 85 and is found first; 5 -> 14 -> 15 -> 16 costs 80.
        Assert.Equal("path9 path11 path13", Route(5, 16));
    }

    [Fact]
    public void SameStartAndDestinationPaintsNoRoad()
    {
        Assert.Equal("none", Route(9, 9));
    }
}
