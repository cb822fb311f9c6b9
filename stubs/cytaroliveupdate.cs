// Stand-in for the maker's updater, cytaroliveupdate.exe, which can't be had here: it only prints
// the place of the new files that bdsem hands it. Built by stubs/start with Mono's mcs.
using System;

class CytaroLiveUpdate
{
    static void Main(string[] args)
    {
        Console.WriteLine("cytaroliveupdate: new files at " + string.Join(" ", args));
    }
}
