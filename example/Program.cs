/*
 * Starts the game and runs input lines as commands until end or quit.
 */
using System;
using UnityEngine;

Host.Start();
string line;
while (!Engine.current.quit && (line = Console.ReadLine()) != null)
	Host.Command(line);
