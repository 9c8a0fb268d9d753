/*
 * Tests the commissioning display through Ui: Run loads the configurator and presses RUN, then
 * each Press clicks a button's centre and runs three frames. The assertions read only the last
 * OnGUI pass, either finding a text or reading the label beside the display's marker.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Ui;

/// <summary>The jobs of the commissioning display, one test each.</summary>
public class CommissioningTests
{
    [Fact]
    public void The_buttons_move_the_marker_open_the_submenus_and_go_back()
    {
        Run();
        Press("ButtonDown");
        Assert.Equal("Status", Marked());
        Press("ButtonUP");
        Press("ButtonEnt");
        Assert.True(Shows("Turn UPS Output On"));
        Press("ButtonEsc");
        Assert.True(Shows("Accessories"));
        Press("ButtonDown", times: 2);
        Press("ButtonEnt");
        Assert.True(Shows("Output Freq"));
        // Marked reads the label to the right of the ">" marker on its row, so this checks where
        // the marker sits after seven steps down.
        Press("ButtonDown", times: 7);
        Assert.Equal("Other", Marked());
        Press("ButtonEnt");
        Assert.True(Shows("UPS_IDEN"));
        Press("ButtonEsc");
        Assert.True(Shows("Output Freq"));
        Press("ButtonEnt");
        Press("ButtonHelp");
        Press("ButtonEsc");
        Assert.True(Shows("Output Freq"));
        Press("ButtonEsc");
        Press("ButtonDown", times: 3);
        Assert.Equal("Accessories", Marked());
        Press("ButtonEnt");
        // Engine.Drawn holds only the last pass, so all eight DEMO labels are drawn in one frame.
        Assert.Equal(8, Engine.Drawn.Count(d => d.Text == "DEMO"));
        Press("ButtonEnt");
        Press("ButtonEsc", times: 2);
        Assert.Equal("Control", Marked());
        Press("ButtonHelp");
        Assert.True(Shows("Desighed by Zenvotix"));
        Assert.True(Shows("    www.zenvotix.example"));
    }

    [Fact]
    public void Turning_the_output_on_lights_LOAD_ON_after_the_delay()
    {
        Run();
        Press("ButtonEnt");
        Press("ButtonDown", times: 2);
        Press("ButtonEnt");
        Assert.Equal("CANCEL", Marked());
        Press("ButtonDown");
        Press("ButtonEnt");
        Assert.True(Shows("UPS HAS BEEN COMMANDED"));
        Assert.DoesNotContain(Engine.Drawn, d => d.Style == "IndicatorGreen");
        // The LOAD ON text comes after a delay in real time, which three frames per press do not
        // cover; its tabs and trailing space must match, since Shows compares the whole text.
        Assert.True(WaitFor("\t\t\t\t\tUPS LOAD IS ON "));
        // The indicator styles in draw order: only the first is green once the load is on, while
        // before the delay no green one was drawn at all.
        Assert.Equal(new[] { "IndicatorGreen", "IndicatorGray", "IndicatorGray", "IndicatorGray" },
            Engine.Drawn.Where(d => d.Style.StartsWith("Indicator")).Select(d => d.Style));
        Press("ButtonEsc");
        Assert.True(Shows("Chrg 100%   |||||||||||||||||||||||||||"));
        Press("ButtonEnt");
        Assert.Equal("Control", Marked());
        Press("ButtonDown");
        Press("ButtonEnt");
        Assert.True(Shows("No Active Alarms"));
    }

    [Fact]
    public void Back_loads_the_configurator_again()
    {
        Run();
        // Press runs three frames, so the configurator has been built and drawn by the time Shows
        // reads the last pass.
        Press("Back");
        Assert.Equal("ConfDALDARA_01", Engine.Scene);
        Assert.True(Shows("Configurator Symmetra LX"));
    }
}
