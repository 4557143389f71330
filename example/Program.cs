/*
 * Prints the text for each key argument in the culture named by the first argument, which must be
 * present.
 */
using System;
using Shortcut_Virus_Removal_Tool;

class Program
{
    static void Main(string[] args)
    {
        Lang.Initialize();
        Lang.culture = args[0];
        for (int i = 1; i < args.Length; i++)
        {
            Console.WriteLine(Lang.Get(args[i]));
        }
    }
}
