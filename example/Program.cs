// The start: the horn-selection screen run as the engine would, one click a line on standard input,
// the screen line printed after each.
using System;

var scene = new HornSelectionScene();
scene.Start();
scene.Frame();
Console.WriteLine(scene.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim() == "")
    {
        continue;
    }
    if (!scene.Type(line))
    {
        Console.WriteLine("unknown: " + line);
    }
    Console.WriteLine(scene.Screen());
}
