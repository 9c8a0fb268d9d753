/*
 * Registers the two scene builders with Engine under the names the scripts load. Each builder
 * creates GameObjects, which join the loaded scene in their constructor, and attaches scripts
 * whose Start, Update and OnGUI the engine's frames then call by name. Model parts also get a
 * Renderer and an Animation, so tests can read visibility and play counts.
 */
using UnityEngine;

/// <summary>
/// The two scenes, built in code from the names the scripts use (there are no scene files).
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Must run before Engine.LoadScene, whose dictionary lookup throws on a name never added;
    /// calling it again just overwrites each entry with the same builder.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene("ConfDALDARA_01", Configurator);
        Engine.AddScene("PuskoNaladka", Commissioning);
    }

    static void Configurator()
    {
        // Engine.Frame calls OnGUI object by object and component by component, so the order of
        // these lines fixes the draw order that the tests' nth-button lookups count on.
        GameObject gui = new GameObject("Configurator");
        gui.AddComponent<Parameters>();
        gui.AddComponent<AddBattery>();
        gui.AddComponent<AddPowerModule>();
        gui.AddComponent<FormFactor_Script>();
        gui.AddComponent<FullSpecif>();
        gui.AddComponent<GridScript>();
        gui.AddComponent<GridTables>();
        Model("AKB_01").AddComponent<AKB_01_Script>();
        Model("AKB_02").AddComponent<AKB_02_Script>();
        Model("AKB_03").AddComponent<AKB_03_Script>();
        Model("AKB_04").AddComponent<AKB_04_Script>();
        Model("BP_01").AddComponent<BP_01_Script>();
        Model("BP_02").AddComponent<BP_02_Script>();
        Model("BP_03").AddComponent<BP_03_Script>();
        Model("BP_04").AddComponent<BP_04_Script>();
        Model("BP_05").AddComponent<BP_05_Script>();
        Model("HeadPanel").AddComponent<HeadPanel_Script>();
        // These three carry no script; the tests read their renderer by name as the tower covers.
        Model("Roll");
        Model("TopCover");
        Model("cover_01");
    }

    static void Commissioning()
    {
        GameObject panel = new GameObject("Panel");
        panel.AddComponent<PuskoNaladka>();
        panel.AddComponent<BackButton>();
    }

    /// <summary>A part of the UPS model: something shown, with its animation.</summary>
    static GameObject Model(string name)
    {
        // The constructor adds it to Engine.objects, the list that LoadScene has just cleared.
        GameObject model = new GameObject(name);
        model.AddComponent<Renderer>();
        model.AddComponent<Animation>();
        return model;
    }
}
