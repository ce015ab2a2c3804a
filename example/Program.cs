// Does Varwin's part for scene 166: loads the scene, which starts its logic, then hands it a person's actions,
// given as "<id> <EventName>" pairs, and prints each object that an action changed, with its new state.
using System;
using System.Globalization;
using System.Linq;
using Varwin;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var scene = new Scene166();
string State(int id) => $"{id}: {scene.Objects[id]}";
if (args.Length == 0)
{
    Console.WriteLine($"scene 166 loaded: {scene.Subscriptions} subscriptions bound");
    foreach (var id in scene.Objects.Keys)
        Console.WriteLine(State(id));
    return 0;
}
if (args.Length % 2 != 0)
{
    Console.WriteLine("actions are given as pairs: <id> <EventName>");
    return 2;
}
for (var i = 0; i < args.Length; i += 2)
{
    var before = scene.Objects.Keys.ToDictionary(id => id, State);
    try
    {
        scene.Act(int.TryParse(args[i], out var id) ? id : -1, args[i + 1]);
    }
    catch (ArgumentException error)
    {
        Console.WriteLine(error.Message);
        return 1;
    }
    Console.WriteLine($"{args[i]} {args[i + 1]}:");
    foreach (var id in scene.Objects.Keys.Where(id => before[id] != State(id)))
        Console.WriteLine("  " + State(id));
}
return 0;
