/*
 * Tests that a Ticket survives a BinaryFormatter round trip, that Session.Licences keeps insertion
 * order and rejects a Ticket, and that each tagGRToolControlType2 member whose renamed twin exists
 * in tagGRToolControlType has the same integer value.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using grproLib;
using NorreBex.Net;
using Xunit;

public class PrilatoTests {
    [Fact]
    public void TicketCrossesToTheServerByBinaryFormatter() {
        Licence licence = new Licence();
        licence.Key = new Ticket();
        licence.Key.TicketNo = "ann-1";
        licence.Key.LogonDate = new DateTime(2026, 12, 10, 9, 30, 0);
        licence.Key.EffectiveDate = new DateTime(2026, 12, 10);
        MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
        BinaryFormatter formatter = new BinaryFormatter();
        formatter.Serialize(stream, licence.Key);
        // Rewinding lets Deserialize read from the start rather than from the end where the write
        // left the stream.
        stream.Position = 0;
        Ticket copy = (Ticket)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011
        Assert.Equal("ann-1", copy.TicketNo);
        Assert.Equal(licence.Key.LogonDate, copy.LogonDate);
        Assert.Equal(licence.Key.EffectiveDate, copy.EffectiveDate);
    }

    [Fact]
    public void SessionLicencesKeepsLicencesInOrderAndRefusesOthers() {
        // Session.Licences is shared static state, so clearing it first makes indexes 0 and 1 the
        // two licences added here.
        Session.Licences.Clear();
        Licence ann = new Licence();
        Licence bob = new Licence();
        Session.Licences.Add(ann);
        Session.Licences.Add(bob);
        Assert.Same(ann, Session.Licences[0]);
        Assert.Same(bob, Session.Licences[1]);
        Assert.Throws<ArgumentException>(() => Session.Licences.Add(new Ticket()));
        Assert.Equal(2, Session.Licences.Count);
    }

    [Fact]
    public void ViewerToolControlType2CodesMatchTheirToolControlTypeTwins() {
        foreach (string name in Enum.GetNames(typeof(tagGRToolControlType2))) {
            // Replaces the six-character grdtct prefix with grtct, so grdtctPrint would map to
            // grtctPrint.
            string twin = "grtct" + name.Substring("grdtct".Length);
            if (Enum.IsDefined(typeof(tagGRToolControlType), twin)) {
                Assert.Equal((int)Enum.Parse(typeof(tagGRToolControlType), twin),
                    (int)Enum.Parse(typeof(tagGRToolControlType2), name));
            }
        }
    }
}
