using System;

// The start: LogoScene, then the player's actions from standard input, one a line.
Console.OutputEncoding = System.Text.Encoding.UTF8;
Host.Start();
string line;
while ((line = Console.ReadLine()) != null && !UnityEngine.Engine.QuitRequested)
{
    if (line.Trim().Length == 0) continue;
    Console.WriteLine("> " + line);
    Console.Write(Host.Do(line));
}
