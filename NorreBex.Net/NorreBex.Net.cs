/*
 * Plain data holders for licensing: a Licence pairs a serializable Ticket (number, logon and
 * effective dates) with untyped identification and workbook objects, and Session keeps one static
 * licence list.
 */
using System;
namespace NorreBex.Net {
    using System.Collections;
    using System.Collections.Generic;

    public class Licence {
        object _WorkBook;
        Ticket _Key;
        object _Identification;
        public Ticket Key {
            get { return _Key; }
            set { _Key = value; }
        }
        public object Identification {
            get { return _Identification; }
            set { _Identification = value; }
        }
        public object WorkBook {
            get { return _WorkBook; }
            set { _WorkBook = value; }
        }
        public Licence() : base() {
        }
    }

    /// <summary>
    /// Only Ticket carries this attribute, so a Ticket can be serialized on its own, but a Licence
    /// holding it cannot.
    /// </summary>
    [Serializable]
    public class Ticket {
        string _TicketNo;
        /// <summary>
        /// Both dates stay DateTime.MinValue until set.
        /// </summary>
        DateTime _LogonDate;
        DateTime _EffectiveDate;
        public string TicketNo {
            get { return _TicketNo; }
            set { _TicketNo = value; }
        }
        public DateTime LogonDate {
            get { return _LogonDate; }
            set { _LogonDate = value; }
        }
        public DateTime EffectiveDate {
            get { return _EffectiveDate; }
            set { _EffectiveDate = value; }
        }
        public Ticket() : base() {
        }
    }

    public abstract class Session {
        /// <summary>
        /// It is exposed as non-generic IList but backed by List&lt;Licence&gt;, so adding a
        /// non-Licence object throws ArgumentException. Being static, it is one list shared by
        /// every Session subclass and caller.
        /// </summary>
        public static IList Licences = new List<Licence>();
        protected Session() : base() {
        }
    }
}
