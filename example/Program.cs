// Does the engine's part.
using System;

var controller = new GPGSController();
controller.SendMessage("Awake");
controller.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    // A number sets the player's level; any other line is sent as a method name, then Update runs
    // after either.
    if (int.TryParse(line, out int level))
        Level.totalLevel = level;
    else
        controller.SendMessage(line);
    controller.SendMessage("Update");
}
