/*
 * Adds a Licence with a freshly stamped Ticket to the shared Session.Licences for each
 * command-line argument, then prints every stored licence and two toolbar codes as integers.
 */
using System;
using grproLib;
using NorreBex.Net;

foreach (string name in args) {
    Licence licence = new Licence();
    licence.Identification = name;
    licence.Key = new Ticket();
    // Starting from an empty collection, arguments ann and bob get ann-1 and bob-2.
    licence.Key.TicketNo = name + "-" + (Session.Licences.Count + 1);
    licence.Key.LogonDate = DateTime.Now;
    licence.Key.EffectiveDate = DateTime.Today;
    Session.Licences.Add(licence);
}
foreach (Licence licence in Session.Licences) {
    Console.WriteLine("{0}: ticket {1}, logged on {2:yyyy-MM-dd HH:mm:ss}",
        licence.Identification, licence.Key.TicketNo, licence.Key.LogonDate);
}
Console.WriteLine("toolbar codes: grtctPrint={0}, grtctClose={1}",
    (int)tagGRToolControlType.grtctPrint, (int)tagGRToolControlType.grtctClose);
