/*
 * Wires up the campus map outside Unity. It makes 23 road images and twelve building handlers that
 * share one Text, gives the finder and the clearer their own lists of the same road objects, then
 * invokes each script's Start. Run takes one command line and drives the scripts through pointer
 * events, place clicks or the route, clear and print actions. It answers with the shared text, the
 * static origin and destination, or the names of the red roads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// The scene's and Unity's part: creates the campus map's objects, fills their public fields, sends them Start,
// and hands clicks and pointer events on, one command at a time.
public class Scene
{
    public List<Image> roads = new List<Image>();
    public Text info = new Text();
    public chercher finder = new chercher();
    public chear clearer = new chear();
    public where picker = new where();
    public Dictionary<string, ShowInfo> buildings = new Dictionary<string, ShowInfo>();

    public Scene()
    {
        for (int i = 0; i < 23; i++)
        {
            roads.Add(new Image { name = "path" + i });
        }
        // A new list, but it holds the same Image objects, so colours set through either script
        // also show in roads.
        finder.path = new List<Image>(roads);
        clearer.path = new List<Image>(roads);
        foreach (string building in new[] { "guanyuan", "waiyuan", "xingyuanlou", "tushuguan", "xinnan", "yangqi",
                                            "huayuan", "yican", "dongmen", "ximen", "nanmen", "beimen" })
        {
            buildings[building] = new ShowInfo { name = building, TextContent = info };
        }
        foreach (MonoBehaviour script in new MonoBehaviour[] { finder, clearer, picker }.Concat(buildings.Values))
        {
            // Only a non-public instance Start is found, and it runs after every field above is
            // filled.
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }
    }

    public string Red()
    {
        // Colour comparison goes field by field, and names come out in list order, not in route
        // order.
        List<string> red = roads.Where(road => road.color.Equals(Color.red)).Select(road => road.name).ToList();
        return red.Count == 0 ? "none" : string.Join(" ", red);
    }

    public string Run(string line)
    {
        // Extra spaces between words are dropped here, but the switch below matches the trimmed
        // whole line, so "route  x" is unknown.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        string arg = words.Length > 1 ? words[1] : "";
        if (command == "enter" && buildings.ContainsKey(arg))
        {
            buildings[arg].OnPointerEnter(new PointerEventData());
            return info.text;
        }
        if (command == "exit" && buildings.ContainsKey(arg))
        {
            buildings[arg].OnPointerExit(new PointerEventData());
            return info.text;
        }
        // A place outside 0 to 16, or one that is not a number, falls through to the error reply.
        if (command == "place" && int.TryParse(arg, out int place) && place >= 0 && place <= 16)
        {
            picker.onclick(place);
            return "origin " + chercher.origin + ", destination " + chercher.dest;
        }
        switch (line.Trim())
        {
            case "route": finder.Click(); return Red();
            case "clear": clearer.clearpath(); return Red();
            case "print": finder.Campusmap.print(); return Red();
        }
        return "no such command or object: " + line;
    }
}
