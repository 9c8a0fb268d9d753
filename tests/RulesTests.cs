/*
 * Tests the rules the configurator jobs rest on, setting the static members of Parameters and
 * AddPowerModule directly where a rule is a plain function, and driving the scenes through Ui
 * elsewhere. Since that state is static and shared, these tests also depend on the one-at-a-time
 * run set in Ui.
 */
using UnityEngine;
using Xunit;
using static Ui;

/// <summary>The rules and branches that the jobs rest on.</summary>
public class RulesTests
{
    [Fact]
    public void BatteryTime_looks_up_the_pair_gives_0_when_invalid_or_empty_and_keeps_an_unlisted_pair()
    {
        var table = new (int modules, int batteries, double minutes)[]
        {
            (1, 1, 7), (1, 2, 21), (2, 2, 7), (2, 3, 16), (2, 4, 21), (3, 3, 8), (3, 4, 12), (4, 4, 8),
            (2, 1, 0), (0, 3, 0), (1, 3, 99),
        };
        foreach (var (modules, batteries, minutes) in table)
        {
            // Preset to 99 so that an unlisted pair shows through: (1, 3) keeps 99, while (2, 1)
            // and (0, 3) give 0.
            Parameters.BatteryTimeResult = 99;
            Parameters.PowerModuleCount = modules;
            Parameters.BatteryCount = batteries;
            Assert.Equal(minutes, Parameters.BatteryTime());
        }
    }

    [Theory]
    [InlineData(2, 2, 0, 196)]
    [InlineData(2, 2, 1, 211)]
    [InlineData(0, 0, 1, 108)]
    public void TotalWeight_adds_each_part_to_the_frame_and_an_empty_tower_weighs_the_frame(
        int modules, int batteries, int nPlus1, double kg)
    {
        Parameters.PowerModuleCount = modules;
        Parameters.BatteryCount = batteries;
        // Nplus1 is static and set directly; the last case counts it even with no modules.
        AddPowerModule.Nplus1 = nPlus1;
        Assert.Equal(kg, Parameters.TotalWeight());
    }

    [Fact]
    public void The_order_code_and_kVA_follow_2_to_4_modules_and_1_module_keeps_the_last_code()
    {
        Load();
        // RackMount comes before any module: one module still gives the 8 kVA tower line, and only
        // the second Add brings in the rack-mount code.
        Press("RackMount");
        Press("Add", PowerModule);
        Assert.Equal("SYA8K16I 8kVA Tower", Order());
        Press("Add", PowerModule);
        Assert.Equal("SYA8K16RMI 8kVA RackMount", Order());
        Press("Add", PowerModule);
        Assert.Equal("SYA12K16RMI 12kVA RackMount", Order());
        Press("Add", PowerModule);
        Assert.Equal("SYA16K16RMI 16kVA RackMount", Order());
        // Switching to tower keeps the 16 kVA that four modules set.
        Press("Tower");
        Assert.Equal("SYA16K16I 16kVA Tower", Order());
    }

    [Fact]
    public void Choosing_another_management_card_keeps_the_count_at_1()
    {
        Load();
        Press("AP9618");
        Press("AP9631");
        // Pressing the same card again keeps the count at 1 instead of adding.
        Press("AP9631");
        Assert.Equal(new[] { "Manag. Card", "AP9631", " 1" }, Row("Manag. Card"));
    }

    [Fact]
    public void Remove_at_zero_and_a_fifth_Add_do_nothing()
    {
        Load();
        // Remove at zero leaves both counts at 0, not below.
        Press("Remove", Battery);
        Press("Remove", PowerModule);
        Assert.Equal(" 0", Row("Battery Module")[2]);
        Assert.True(Shows("Power:            0 kVA"));
        Press("Add", Battery, times: 5);
        Press("Add", PowerModule, times: 5);
        // Add stops at four modules and four batteries, giving 16 kVA.
        Assert.True(Visible("AKB_01"));
        Assert.Equal(" 4", Row("Battery Module")[2]);
        Assert.Equal(" 4", Row("Power Module ")[2]);
        Assert.True(Shows("Power:            16 kVA"));
    }

    [Fact]
    public void UP_at_the_top_row_keeps_the_marker()
    {
        Run();
        // The marker starts on the top row, Control, and UP leaves it there.
        Press("ButtonUP");
        Assert.Equal("Control", Marked());
    }

    [Fact]
    public void ENTER_on_the_load_on_screen_gives_a_main_menu_whose_Setup_opens()
    {
        Run();
        Press("ButtonEnt");
        Press("ButtonDown", times: 2);
        Press("ButtonEnt");
        Press("ButtonDown");
        Press("ButtonEnt");
        // Enter on this screen has to lead back to a main menu whose Setup entry still opens.
        Assert.True(WaitFor("\t\t\t\t\tUPS LOAD IS ON "));
        Press("ButtonEnt");
        Press("ButtonDown", times: 2);
        Press("ButtonEnt");
        Assert.True(Shows("Output Freq"));
    }

    [Fact]
    public void Status_opens_only_while_the_load_is_on()
    {
        Run();
        Press("ButtonDown");
        // Before the load is on, Enter on Status opens nothing and the marker stays put.
        Press("ButtonEnt");
        Assert.False(Shows("No Active Alarms"));
        Assert.Equal("Status", Marked());
    }
}
