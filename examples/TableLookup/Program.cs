using System;
using System.Collections.Generic;
using System.IO;
using Shark;

// Loads a Tab_UIText table file (Id, Chinese, OldText, Thai) and prints the rows whose ids it is given:
// dotnet run --project examples/TableLookup -- [--delay] <table file> <id>...
class Program
{
    static int Main(string[] args)
    {
        var rest = new List<string>(args);
        DataProvider.IsDelayLoad = rest.Remove("--delay");
        if (rest.Count < 2)
        {
            Console.Error.WriteLine("usage: TableLookup [--delay] <table file> <id>...");
            return 1;
        }
        DataProvider.OnInvaildDataEvent = (table, id, count) => Console.WriteLine($"{id}: no such row ({count} rows loaded)");

        Tab_UITextProvider.Instance.Load(File.ReadAllText(rest[0]));
        foreach (string arg in rest.GetRange(1, rest.Count - 1))
        {
            Tab_UIText row = Tab_UITextProvider.Instance.GetDataById(int.Parse(arg));
            if (row != null)
                Console.WriteLine($"{row.Id}\t{row.Chinese}\t{row.OldText}\t{row.Thai}");
        }
        return 0;
    }
}
