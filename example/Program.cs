using System;
using System.Collections;
using System.IO;
using System.Text;
using DaldaNor;
using rsimulationMode;
using SDX2000;

// The host's part: remote-command lines from standard input go to one SDX2000Commands, or, with
// "sim FILE", target-report datagrams (one 180-byte datagram a line, as hex) go to one simParser.
if (args.Length == 2 && args[0] == "sim")
{
    simParser parser = new simParser();
    DateTime time = DateTime.MinValue;
    foreach (string line in File.ReadLines(args[1]))
    {
        if (line.Trim().Length == 0)
            continue;
        ArrayList rows = new ArrayList();
        Print("dsp", parser.updateParmsList(Convert.FromHexString(line.Trim()), rows, ref time), rows);
    }
    ArrayList endRows = new ArrayList();
    Print("end", parser.endParmsList(endRows), endRows);
}
else
{
    SDX2000Commands commands = new SDX2000Commands();
    string line;
    while ((line = Console.ReadLine()) != null)
    {
        eRGSTypeOfQuery query = eRGSTypeOfQuery.JustInAnswer;
        foreach (byte[] message in commands.IdentifyCommand(Encoding.ASCII.GetBytes(line), ref query))
            Console.WriteLine(Encoding.ASCII.GetString(message));
        Console.WriteLine("query: " + query);
    }
}

static void Print(string label, byte[] dsp, ArrayList rows)
{
    Console.WriteLine(label + ": " + Convert.ToHexString(dsp));
    foreach (ArrayList row in rows)
        Console.WriteLine("row: " + string.Join(" | ", row.ToArray()));
}
