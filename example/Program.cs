using System;

// Starts the scene, prints the screen, then spins once for each line read: the line is the bet.
Scene scene = new Scene(Console.Out);
Console.WriteLine(scene.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    scene.Press(line);
    Console.WriteLine(scene.Screen());
}
