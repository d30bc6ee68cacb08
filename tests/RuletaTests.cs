/*
 * Tests drive Ruleta through Scene: each builds a fresh scene, presses bets and checks the balance
 * field, the balance text, the bet field and the grid. Won recomputes what the shown grid pays, so
 * the checks hold whatever the random grid turns out to be.
 */
using System.Collections.Generic;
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
        // An empty bet must be logged as a FormatException, and the screen must stay exactly as it
        // was.
        Assert.Contains("FormatException", log.ToString());
        Assert.Equal(before, scene.Screen());
        Assert.Equal(100, scene.ruleta.credite);
    }

    [Fact]
    public void ASpinTakesTheStakeAndPaysEachLineItShows()
    {
        Scene scene = new Scene(new StringWriter());
        // A million credits cover 500 stakes of 250 (125000 in all), so the balance never drops
        // below the bet even if no spin pays.
        scene.ruleta.credite = 1000000;
        bool paid = false;
        for (int press = 0; press < 500; press++)
        {
            int before = scene.ruleta.credite;
            scene.Press("250");
            // The multiplier is 1 + 250 / 100 = 3 in integer division, so a line of stars adds
            // 300.
            int won = Won(scene, 250);
            Assert.Equal(before - 250 + won, scene.ruleta.credite);
            Assert.Equal("Credite: " + scene.ruleta.credite, scene.Balance());
            paid = paid || won > 0;
        }
        // This rests on chance: at least one of 500 random grids must show a line that pays more
        // than nothing.
        Assert.True(paid);
    }

    [Fact]
    public void ABetAboveTheBalanceStakesTheWholeBalance()
    {
        Scene scene = new Scene(new StringWriter());
        scene.Press("500");
        Assert.Equal("100", scene.Bet());
        // From 100 credits the whole 100 is staked, so the balance left is just the winnings, at a
        // multiplier of 1 + 100 / 100 = 2.
        Assert.Equal(Won(scene, 100), scene.ruleta.credite);
        Assert.Equal("Credite: " + scene.ruleta.credite, scene.Balance());
    }

    [Fact]
    public void ABetOrBalanceOfZeroOrLessDoesNotSpin()
    {
        Scene scene = new Scene(new StringWriter());
        foreach (string bet in new[] { "-1000", "0" })
        {
            scene.Press(bet);
            Assert.Equal(100, scene.ruleta.credite);
        }
        scene.ruleta.credite = 0;
        scene.Press("10");
        Assert.Equal(0, scene.ruleta.credite);
        Assert.Equal("10", scene.Bet());
        // With no credits the press takes no money, leaves the bet as typed and leaves every cell
        // on the blank sprite Scene gave it.
        Assert.All(scene.Cells(), cell => Assert.Equal("clear", cell.sprite.name));
    }

    // What the grid now shown pays: each row, column and diagonal of three of a kind, times (1 + bet / 100).
    private static int Won(Scene scene, int bet)
    {
        Dictionary<string, int> pays = new Dictionary<string, int> { { "dolar", 2500 }, { "skull", 500 }, { "heart", 250 }, { "star", 100 }, { "pill", 70 }, { "trash", 0 } };
        int[][] lines = { new[] { 0, 1, 2 }, new[] { 3, 4, 5 }, new[] { 6, 7, 8 }, new[] { 0, 3, 6 }, new[] { 1, 4, 7 }, new[] { 2, 5, 8 }, new[] { 0, 4, 8 }, new[] { 2, 4, 6 } };
        UnityEngine.UI.Image[] cells = scene.Cells();
        int won = 0;
        foreach (int[] line in lines)
        {
            // Sprites are compared by reference; Scene creates one Sprite per symbol, so equal
            // references mean the same symbol.
            if (cells[line[0]].sprite == cells[line[1]].sprite && cells[line[0]].sprite == cells[line[2]].sprite)
            {
                won += pays[cells[line[0]].sprite.name] * (1 + bet / 100);
            }
        }
        return won;
    }
}
