/*
 * Calls the scene's Start once, then loops until standard input ends, splitting each line into a
 * command word and its arguments. A blank line is skipped, while an unknown word or arguments that
 * don't fit are echoed back as unknown.
 */
using System;
using System.Globalization;

// Reads the page's and the user's commands, one a line, and hands them to the scene.
Scene scene = new Scene();
scene.Start();
string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Trim().Split(' ', 2);
	string rest = words.Length > 1 ? words[1] : "";
	// At most three parts, so a send's value may contain spaces.
	string[] parts = rest.Split(' ', 3);
	if (words[0] == "send" && parts.Length == 3) {
		string failure = scene.Send(parts[0], parts[1], parts[2]);
		if (failure != null)
			Console.WriteLine(failure);
	} else if (words[0] == "frames" && int.TryParse(rest, out int count))
		scene.Frames(count);
	else if (words[0] == "click" && parts.Length == 2
		&& float.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
		&& float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
		scene.Click(x, y);
	else if (words[0] == "show")
		Console.WriteLine(scene.Show(rest));
	else if (words[0] != "")
		Console.WriteLine("unknown command: " + line);
}
