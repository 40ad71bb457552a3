/*
 * Prints the temp folder Globals sets, then serializes the arguments, prints those bytes as text,
 * and deserializes them back.
 */
#:project src/Screenshot_Monitor.csproj
using Screenshot_Monitor;
using System.Text;

Globals.GetTempPath();
Console.WriteLine(Globals.TempPath);

var bytes = new List<string>(args).Serializer();
Console.WriteLine(Encoding.UTF8.GetString(bytes));

foreach (var item in bytes.Deserializer<List<string>>())
{
    Console.WriteLine(item);
}
