// The start: builds the scene in the folder appdata of the working folder, runs its first frame,
// then does one action per line of standard input (see README.md) and runs one frame after each.
using System;
using System.IO;

Scene scene = Scene.Build(Path.GetFullPath("appdata"), Console.Out);
string line;
while ((line = Console.ReadLine()) != null)
{
    scene.Run(line);
}
