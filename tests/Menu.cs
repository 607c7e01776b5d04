/*
 * Runs the menu scene through Oyun.Calistir, often after level runs that earn coins and progress,
 * and checks the output, shown states and saved values. Taps aim at box centres, which are the
 * rect corners from Sahneler plus 45 and 30. Each park is worth 660 coins, which sets how many
 * parks an unlock price needs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The menu scene, and the rules it rests on. Coins and progress are earned by playing levels.
public class Menu
{
    // The centres of the menu's boxes (screen pixels, origin bottom-left), as the example lays them.
    static readonly Dictionary<string, string> kutular = new Dictionary<string, string>
    {
        { "start", "45 430" }, { "howtoplay", "145 430" }, { "freecash", "245 430" }, { "back", "345 430" },
        { "ratekazanc", "545 430" }, { "oyun1", "45 330" }, { "oyun2", "145 330" }, { "oyun3", "245 330" },
        { "oyun4", "345 330" }, { "oyun5", "445 330" }, { "buycoins", "45 230" }, { "unlock", "145 230" },
        { "unlock1", "245 230" }, { "1", "45 130" }, { "3", "245 130" }, { "4", "345 130" }, { "10", "445 30" },
    };

    // A tap: the touch, then frames without one, which the menu waits for before it takes the next tap.
    static string[] Dokun(params string[] adlar) => adlar.SelectMany(ad => new[] { "touch began " + kutular[ad], "wait 0.1" }).ToArray();

    /// <summary>
    /// Flattens taps (string arrays) and single commands into one list; an element of any other
    /// type fails the cast.
    /// </summary>
    static string[] Ve(params object[] parcalar) => parcalar.SelectMany(p => p as string[] ?? new[] { (string)p }).ToArray();

    [Fact]
    public void ButtonsMoveTheRigWithTheClickSoundAndEscapeQuits()
    {
        var oyun = new Oyun();
        oyun.Calistir("1", Oyun.Park);
        // One park gives the 660 shown. The buttons move hepsi toward start = ikinciyer (1000),
        // howtoplay = dorduncuyer (3000), freecash = besinciyer (4000) and back = ilkyer (0). The
        // ranges allow it to be still on its way.
        string cikti = oyun.Calistir("Menu", Ve(Dokun("start"), "wait 10", "show hepsi clickonobject", Dokun("howtoplay"), "wait 10",
            "show hepsi", Dokun("freecash"), "wait 10", "show hepsi", Dokun("back"), "wait 10", "show hepsi clickoffobject", "key Escape"));
        float[] x = Enumerable.Range(0, 4).Select(n => Oyun.Sayilar(cikti, "hepsi", "position", n)[0]).ToArray();
        Assert.InRange(x[0], 990, 1000);
        Assert.InRange(x[1], 2990, 3000);
        Assert.InRange(x[2], 3990, 4000);
        Assert.InRange(x[3], 0, 10);
        Assert.Equal("True", Oyun.Deger(cikti, "clickonobject", "playing"));
        Assert.Equal("True", Oyun.Deger(cikti, "clickoffobject", "playing"));
        Assert.Contains("Label 50 0 240 160 \"660\"", cikti);
        Assert.Contains("\nQuit\n", cikti);
    }

    // One coin short of a group's price the lock takes nothing; at the price it opens the group for good.
    [Theory]
    [InlineData(2, 5000, 8)]
    [InlineData(3, 10000, 16)]
    [InlineData(4, 20000, 31)]
    public void UnlockingAGroupTakesItsPriceAndLasts(int grup, int fiyat, int parklar)
    {
        var oyun = new Oyun();
        string kilit = "oyun" + grup + "kilit", dugme = "oyun" + grup;
        // One park short, the coins (7, 15 and 30 parks: 4620, 9900 and 19800) stay below 5000,
        // 10000 and 20000. One park more (5280, 10560 and 20460) pays the price and leaves 280,
        // 560 and 460.
        oyun.Calistir("1", Oyun.Parklar(parklar - 1));
        string az = oyun.Calistir("Menu", Ve(Dokun(dugme), "show " + kilit));
        Assert.Equal("True", Oyun.Deger(az, kilit, "active"));
        Assert.Equal(660 * (parklar - 1), oyun.Kayit("altin"));
        oyun.Calistir("1", Oyun.Park);
        string cikti = oyun.Calistir("Menu", Ve(Dokun(dugme), "show " + kilit + " " + dugme + " text" + (grup - 1)));
        Assert.Equal(660 * parklar - fiyat, oyun.Kayit("altin"));
        Assert.Contains("Label 50 0 240 160 \"" + (660 * parklar - fiyat) + "\"", cikti);
        Assert.Equal("False", Oyun.Deger(cikti, kilit, "active"));
        // The opened button wears the blank that Bagla named material2..4, and text1..3 of the
        // group hides; a later run shows the same from the saved state.
        Assert.Equal("material" + grup, Oyun.Deger(cikti, dugme, "material"));
        Assert.Equal("False", Oyun.Deger(cikti, "text" + (grup - 1), "active"));
        string sonra = oyun.Calistir("Menu", "wait 0.02", "show " + kilit + " " + dugme);
        Assert.Equal("False", Oyun.Deger(sonra, kilit, "active"));
        Assert.Equal("material" + grup, Oyun.Deger(sonra, dugme, "material"));
    }

    [Fact]
    public void PickingAGroupOpensItsLevelsAndAnOpenLevelLoads()
    {
        var oyun = new Oyun();
        oyun.Calistir("1", Oyun.Parklar(2));
        // Two parks store progress 3, so k2 and k3 hide while k4 stays. A tap on locked level 4
        // loads nothing; level 3 loads.
        string cikti = oyun.Calistir("Menu", Ve(Dokun("oyun1"), "show k2 k3 k4", Dokun("4", "3")));
        Assert.Equal(new[] { "False", "False", "True" }, new[] { "k2", "k3", "k4" }.Select(k => Oyun.Deger(cikti, k, "active")));
        Assert.DoesNotContain("LoadLevel 4", cikti);
        Assert.Contains("LoadLevel 3\nLevel 3: hareketx6", cikti);
    }

    [Fact]
    public void LevelNumberIsPlusTenPerGroup()
    {
        // Group 5 has no lock box; its first level is (5 - 1) × 10 + 1 = 41.
        Assert.Contains("LoadLevel 41", new Oyun().Calistir("Menu", Dokun("oyun5", "1")));
    }

    [Fact]
    public void RateRewardIsPaidOnce()
    {
        var oyun = new Oyun();
        // Rate is tapped twice in one run and once in the next, yet the store opens once and 1000
        // is paid once; the button then wears materialtamam.
        string cikti = oyun.Calistir("Menu", Ve(Dokun("ratekazanc", "ratekazanc"), "show ratekazanc"));
        cikti += oyun.Calistir("Menu", Ve(Dokun("ratekazanc"), "show ratekazanc"));
        Assert.Single(Regex.Matches(cikti, "OpenURL market://details\\?id=com.example.asphaltparking"));
        Assert.Contains("Label 50 0 240 160 \"1000\"", cikti);
        Assert.Equal(1000, oyun.Kayit("altin"));
        Assert.Equal("materialtamam", Oyun.Deger(cikti, "ratekazanc", "material"));
    }

    [Fact]
    public void PurchasesAnswerUnpaidAndGrantNothing()
    {
        var oyun = new Oyun();
        oyun.Calistir("1", Oyun.Park);
        // All three purchase buttons reach the billing stub, which refuses each, so coins,
        // progress and locks stay as they were.
        string cikti = oyun.Calistir("Menu", Ve(Dokun("buycoins", "unlock", "oyun1", "unlock1"), "show oyun2kilit k3"));
        Assert.Contains("GoogleIAB: purchase of coins not made: unpaid", cikti);
        Assert.Contains("GoogleIAB: purchase of unlockall not made: unpaid", cikti);
        Assert.Contains("GoogleIAB: purchase of unlocklevel1 not made: unpaid", cikti);
        Assert.Equal(660, oyun.Kayit("altin"));
        Assert.Null(oyun.Kayit("oyunkilit2"));
        Assert.Equal(2, oyun.Kayit("kacacik"));
        Assert.Equal("True", Oyun.Deger(cikti, "oyun2kilit", "active"));
        Assert.Equal("True", Oyun.Deger(cikti, "k3", "active"));
    }

    [Fact]
    public void LockDisplayHidesTheOpenLevelsAndShowsTheCoins()
    {
        var oyun = new Oyun();
        // 1320 is two parks, and progress 3 opens levels 2 and 3.
        oyun.Calistir("1", Oyun.Parklar(2));
        string cikti = oyun.Calistir("Menu", "wait 0.02", "show k2 k3 k4");
        Assert.Equal(new[] { "False", "False", "True" }, new[] { "k2", "k3", "k4" }.Select(k => Oyun.Deger(cikti, k, "active")));
        Assert.Contains("Label 50 0 60 40 \"1320\"", cikti);
    }

    // The rate reward counts in the balance that an unlock saves from: the saved coins stay those shown.
    [Fact]
    public void RateRewardCountsInTheUnlockBalance()
    {
        var oyun = new Oyun();
        // Seven parks give 4620, and the rate reward makes 5620. That covers group 2's 5000 and
        // leaves 620, both shown and saved.
        oyun.Calistir("1", Oyun.Parklar(7));
        string cikti = oyun.Calistir("Menu", Ve(Dokun("ratekazanc", "oyun2"), "show oyun2kilit"));
        Assert.Equal("False", Oyun.Deger(cikti, "oyun2kilit", "active"));
        Assert.Contains("Label 50 0 240 160 \"620\"", cikti);
        Assert.Equal(620, oyun.Kayit("altin"));
    }

    // After a group's tenth level its progress value is 11: all ten levels show open.
    [Fact]
    public void FinishedGroupShowsAllTenLevelsOpen()
    {
        var oyun = new Oyun();
        // Ten parks leave progress at 11, one past the last box. All nine locks hide, and level 10
        // loads without an exception.
        oyun.Calistir("1", Oyun.Parklar(10));
        Assert.Equal(11, oyun.Kayit("kacacik"));
        string cikti = oyun.Calistir("Menu", Ve(Dokun("oyun1"), "show k2 k3 k4 k5 k6 k7 k8 k9 k10", Dokun("10")));
        Assert.DoesNotContain("exception", cikti);
        Assert.All(Enumerable.Range(2, 9), k => Assert.Equal("False", Oyun.Deger(cikti, "k" + k, "active")));
        Assert.Contains("LoadLevel 10", cikti);
    }

    [Fact]
    public void LockDisplayWithProgressInTwoGroups()
    {
        var oyun = new Oyun();
        // One park in each of groups 1 and 2 stores 2 under kacacik and kacacik2. Group 1's
        // display shows k2 open and k3 locked, with 1320 coins.
        oyun.Calistir("1", Oyun.Park);
        oyun.Calistir("11", Oyun.Park);
        string cikti = oyun.Calistir("Menu", "wait 0.02", "show k2 k3");
        Assert.DoesNotContain("exception", cikti);
        Assert.Equal("False", Oyun.Deger(cikti, "k2", "active"));
        Assert.Equal("True", Oyun.Deger(cikti, "k3", "active"));
        Assert.Contains("Label 50 0 60 40 \"1320\"", cikti);
    }
}
