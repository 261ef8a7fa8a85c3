#:project src
#:property PublishAot=false

// The game's part: load the plug-in, open a portal's name prompt at the game's limit of 10.
new PortalNames.Plugin();
var input = new TextInput();
input.RequestText(new TeleportWorld(), "Name", 10);
System.Console.WriteLine("portal name limit: " + input.Limit);
