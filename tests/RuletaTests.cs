using System.IO;
using Xunit;

// One class, so that the tests run one at a time: the engine's keyboard is shared.
public class RuletaTests
{
    [Fact]
    public void StartShowsTheStartingBalance()
    {
        Scene scene = new Scene(new StringWriter());
        Assert.Equal("Credite: 100", scene.Balance());
    }

    [Fact]
    public void AnEmptyBetIsLoggedAndChangesNothing()
    {
        StringWriter log = new StringWriter();
        Scene scene = new Scene(log);
        string before = scene.Screen();
        scene.Press("");
        Assert.Contains("FormatException", log.ToString());
        Assert.Equal(before, scene.Screen());
        Assert.Equal(100, scene.ruleta.credite);
    }
}
