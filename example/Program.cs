/*
 * Builds designer records as a caller would and prints their NVP values, equality results and the
 * loop's settings after applying the for defaults and then the while defaults.
 */
using System;
using UxDto;

// Builds a few designer records as a caller would, and compares them.
var button = new uxDtoElement { Name = "okButton", Type = "button" };
button.AddNvp("caption", "OK");
button.AddNvp("width", "80");
Console.WriteLine($"element {button}: caption={button.GetNvpValue("caption")}, width={button.GetNvpValue("width")}");

// A separate object with the same name, type and NVPs as button, so the == below reports content
// equality rather than identity.
var copy = new uxDtoElement { Name = "okButton", Type = "button" };
copy.AddNvp("caption", "OK");
copy.AddNvp("width", "80");
Console.WriteLine($"copy equals element: {copy == button}");

var a = new uxDtoVariable { Name = "count", DataType = "int", Value = "1" };
var b = new uxDtoVariable { Name = "count", DataType = "int", Value = "2" };
Console.WriteLine($"variables equal: {a == b}, equal except value: {a.EqualsExceptValue(b)}");

var loop = new uxDtoLoop("main", "loop1");
loop.SetDefaultForLoop();
Console.WriteLine($"loop {loop.Name}: {loop.LoopType} {loop.CounterName} = {loop.StartValue}; step {loop.IncrementValue}; to {loop.EndValue}");
loop.SetDefaultWhileLoop();
Console.WriteLine($"loop {loop.Name}: {loop.LoopType} with {loop.Conditions.Count} condition");
