// Does the host's part: BepInEx wakes the plugin, then a player puts on each suit named.
using System;
using System.Reflection;
using ModelReplacement;
using RedHoodModel;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
foreach (string suit in args)
{
    BodyReplacementBase body = ModelReplacementAPI.PutOnSuit(suit);
    Console.WriteLine($"{suit}: {(body == null ? "default model" : body.replacementModel.name)}");
}
