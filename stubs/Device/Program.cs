// The phone's console: RunApps on the stand-in phone, one command a line from standard input.
using System;
using System.IO;

if (args.Length == 0) {
	Console.Error.WriteLine ("usage: Device APPS_FILE [DATA_FOLDER]");
	return 2;
}
var phone = new Device.Phone (File.ReadAllLines (args [0]), args.Length > 1 ? args [1] : "phone-data");
phone.Start ();
phone.Idle ();
Console.Write (phone.Screen ());
string line;
while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
	Console.WriteLine ("> " + line);
	Console.Write (phone.Input (line));
}
return 0;
