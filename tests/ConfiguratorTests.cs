/*
 * Tests each job of the configurator scene through Ui: Load builds the scene at a screen width and
 * runs three frames, Press clicks the centre of a drawn button and runs three more. The assertions
 * read labels by row, objects' visibility through their renderer, and how many times an animation
 * played. The scripts' counters are static and outlive a scene load, which is why the assembly
 * runs these tests one at a time.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Ui;

/// <summary>The jobs of the configurator scene, one test each.</summary>
public class ConfiguratorTests
{
    /// <summary>
    /// The three objects with no script, shown for a tower and hidden for a rack mount.
    /// </summary>
    static readonly string[] Covers = { "Roll", "TopCover", "cover_01" };

    /// <summary>
    /// The wider layout puts Add 530 px left of the right edge, the others 330 px: at 1600 Add.x is
    /// 1070, at 2000 it is 1670. As 2000 gets the narrow layout, the choice is not a plain "at
    /// least 1600" rule.
    /// </summary>
    [Theory]
    [InlineData(1280, false)]
    [InlineData(1599, false)]
    [InlineData(1600, true)]
    [InlineData(2000, false)]
    public void Start_picks_the_layout_from_the_width_and_shows_the_empty_tower(int width, bool fullHd)
    {
        Load(width);
        Assert.Equal(width - (fullHd ? 530 : 330), Button("Add").x);
        Assert.True(Shows("Configurator Symmetra LX"));
        Assert.True(Shows("APC Symmetra LX 8kVA Scalable to 16kVA N+1 Tower 220/230/240V or 380/400/415V"));
        Assert.True(Shows("Power:            0 kVA"));
        Assert.True(Shows("Battery time:   0 min"));
        Assert.True(Shows("Specification"));
        // Row sorts the labels on that y by x, pinning name, code and count; counts carry a
        // leading space.
        Assert.Equal(new[] { "Symmetra LX", "SYA8K16I", " 1" }, Row("Symmetra LX"));
        Assert.Equal(new[] { "Battery Module", "SYBT5", " 0" }, Row("Battery Module"));
        Assert.All(Covers, c => Assert.True(Visible(c)));
    }

    [Fact]
    public void Battery_Add_shows_and_animates_a_module_and_Remove_hides_it()
    {
        Load();
        // RulesTests shows that zero power modules give 0 min, so a power module goes in first;
        // one module with one battery gives 7 min, with two 21 min.
        Press("Add", PowerModule);
        Press("Add", Battery);
        Assert.True(Visible("AKB_01"));
        // timesPlayed counts Animation.Play calls, so exactly one play per Add is checked.
        Assert.Equal(1, GameObject.Find("AKB_01").animation.timesPlayed);
        Assert.Equal(" 1", Row("Battery Module")[2]);
        Assert.True(Shows("Battery time:   7 min"));
        Press("Add", Battery);
        Assert.True(Visible("AKB_02"));
        Assert.True(Shows("Battery time:   21 min"));
        Press("Remove", Battery);
        Assert.False(Visible("AKB_02"));
        Assert.True(Visible("AKB_01"));
        Assert.Equal(" 1", Row("Battery Module")[2]);
    }

    [Fact]
    public void Power_Add_shows_modules_and_adds_4_kVA_and_Remove_takes_them_back()
    {
        Load();
        // Each power module adds 4 kVA: three give 12 kVA, and removing one leaves 8.
        Press("Add", PowerModule, times: 3);
        Assert.True(new[] { "BP_01", "BP_02", "BP_03" }.All(Visible));
        Assert.False(Visible("BP_04"));
        Assert.True(Shows("Power:            12 kVA"));
        Assert.Equal("SYA12K16I 12kVA Tower", Order());
        Press("Remove", PowerModule);
        Assert.False(Visible("BP_03"));
        Assert.True(Shows("Power:            8 kVA"));
        Assert.Equal("SYA8K16I 8kVA Tower", Order());
    }

    [Fact]
    public void N_plus_1_toggles_BP_05_counting_in_quantity_and_weight_but_not_power()
    {
        Load();
        Press("Add", PowerModule);
        Press("ButtonFullSpecifStyle");
        Press("N+1");
        Assert.True(Visible("BP_05"));
        // The N+1 module counts in the quantity (2) while the power stays at one module's 4 kVA.
        Assert.Equal(" 2", Row("Power Module ")[2]);
        // 138 against 123 kg: N+1 adds 15 kg, the same step as 196 to 211 kg in RulesTests.
        Assert.Equal("138 kg", Row("Weight ")[1]);
        Assert.True(Shows("Power:            4 kVA"));
        Press("N+1");
        Assert.False(Visible("BP_05"));
        Assert.Equal(" 1", Row("Power Module ")[2]);
        Assert.Equal("123 kg", Row("Weight ")[1]);
    }

    [Fact]
    public void A_management_card_button_sets_the_card_shown_with_count_1()
    {
        Load();
        Press("AP9630");
        Assert.Equal(new[] { "Manag. Card", "AP9630", " 1" }, Row("Manag. Card"));
    }

    [Fact]
    public void RackMount_hides_the_tower_covers_and_gives_the_RM_code_and_Tower_brings_them_back()
    {
        Load();
        Press("Add", PowerModule, times: 2);
        Press("RackMount");
        Assert.All(Covers, c => Assert.False(Visible(c)));
        // With two modules, rack mount keeps 8 kVA and changes only the suffix of the code.
        Assert.Equal("SYA8K16RMI 8kVA RackMount", Order());
        Press("Tower");
        Assert.All(Covers, c => Assert.True(Visible(c)));
        Assert.Equal("SYA8K16I 8kVA Tower", Order());
    }

    [Fact]
    public void Close_panel_shows_and_animates_the_door_and_Open_panel_hides_it()
    {
        Load();
        Assert.False(Visible("HeadPanel"));
        Press("Close panel");
        Assert.True(Visible("HeadPanel"));
        Assert.Equal(1, GameObject.Find("HeadPanel").animation.timesPlayed);
        Press("Open panel");
        Assert.False(Visible("HeadPanel"));
    }

    /// <summary>
    /// Each ready code sets power modules and batteries to the same count, two to four, at 4 kVA a
    /// module: the 12 kVA codes give three of each. Pressing the largest rack-mount code first
    /// fills all four, so smaller codes must hide the extras and tower codes must bring the covers
    /// back.
    /// </summary>
    [Theory]
    [InlineData("SYA8K16I", 2, "8kVA Tower")]
    [InlineData("SYA8K16RMI", 2, "8kVA RackMount")]
    [InlineData("SYA12K16I", 3, "12kVA Tower")]
    [InlineData("SYA12K16RMI", 3, "12kVA RackMount")]
    [InlineData("SYA16K16I", 4, "16kVA Tower")]
    [InlineData("SYA16K16RMI", 4, "16kVA RackMount")]
    public void A_ready_configuration_replaces_the_last_one(string code, int modules, string line)
    {
        Load();
        Press("SYA16K16RMI");
        Press(code);
        Assert.Equal(code + " " + line, Order());
        for (int i = 1; i <= 4; i++)
        {
            Assert.Equal(i <= modules, Visible("BP_0" + i));
            Assert.Equal(i <= modules, Visible("AKB_0" + i));
        }
        Assert.Equal(" " + modules, Row("Power Module ")[2]);
        Assert.Equal(" " + modules, Row("Battery Module")[2]);
        Assert.True(Shows("Power:            " + modules * 4 + " kVA"));
        Assert.All(Covers, c => Assert.Equal(line.EndsWith("Tower"), Visible(c)));
    }

    [Fact]
    public void RESET_returns_to_the_empty_tower()
    {
        Load();
        Press("SYA16K16RMI");
        Press("Close panel");
        Press("AP9618");
        Press("RESET");
        // RESET follows a full rack mount, a closed panel and a card, so each of these has to be
        // undone.
        Assert.All(new[] { "AKB_01", "AKB_04", "BP_01", "BP_04", "HeadPanel" }, o => Assert.False(Visible(o)));
        Assert.All(Covers, c => Assert.True(Visible(c)));
        Assert.Equal("SYA8K16I", Row("Symmetra LX")[1]);
        Assert.True(Shows("Power:            0 kVA"));
        Assert.Equal(new[] { "Manag. Card", "None", " 0" }, Row("Manag. Card"));
        // A fifth Add does nothing, so AKB_01 showing again means the battery count restarted at
        // zero.
        Press("Add", Battery);
        Assert.True(Visible("AKB_01"));
    }

    [Fact]
    public void The_button_over_the_Specification_box_opens_the_full_specification_and_Close_hides_it()
    {
        Load(1280);
        Press("Add", PowerModule, times: 2);
        Press("Add", Battery, times: 3);
        Press("AP9631");
        Press("ButtonFullSpecifStyle");
        Assert.Contains(Engine.Drawn, d => d.Kind == "Window" && d.Text == "Full Specification");
        // The label text appears twice, so nth 1 takes the second one in draw order.
        Assert.Equal(new[] { "Battery Module", "SYBT5", " 3" }, Row("Battery Module", 1));
        Assert.Equal(new[] { "Management Card", "AP9631", " 1" }, Row("Management Card"));
        Assert.Equal(new[] { "Power Module ", "SYPM4KI", " 2" }, Row("Power Module ", 1));
        Assert.Equal("8 kVA", Row("Power ")[1]);
        // Two modules and three batteries give 16 min, the (2, 3) entry of the battery-time pairs
        // in RulesTests.
        Assert.Equal("16 min", Row("Battery time 100% load ")[1]);
        Assert.Equal("40 min", Row("Battery time 50% load ")[1]);
        Assert.Equal("225 kg", Row("Weight ")[1]);
        Assert.Equal("19 U", Row("Height ")[1]);
        // At 1280 the AP9618 button lies under the window, behind Close.
        Press("Close");
        Assert.DoesNotContain(Engine.Drawn, d => d.Kind == "Window");
        // The card stays AP9631, showing that the click did not reach AP9618.
        Assert.Equal(new[] { "Manag. Card", "AP9631", " 1" }, Row("Manag. Card"));
        // Close lies inside the window at the Full HD width too.
        Load(1920);
        Press("ButtonFullSpecifStyle");
        Press("Close");
        Assert.DoesNotContain(Engine.Drawn, d => d.Kind == "Window");
    }

    [Fact]
    public void RUN_opens_the_commissioning_display()
    {
        Load(1280);
        Press("RUN");
        Assert.Equal("PuskoNaladka", Engine.Scene);
        Assert.True(new[] { "LOAD ON", "ON BATT", "BYPASS", "FAULT", "Control", "Help" }.All(Shows));
        // The marker starts on the Control entry.
        Assert.Equal("Control", Marked());
    }
}
