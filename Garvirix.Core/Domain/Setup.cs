/*
 * Holds setup and identity records: company settings, the session, users and login input, tables
 * with their placement numbers, printers, clients and typed options. Each gets a List type except
 * CompanyInsertRequest, Session and Login. Table is the only type with behaviour; it decides open
 * or closed from its UserId.
 */
using System;
using System.Collections.Generic;
using Garvirix.Common;

namespace Garvirix.Domain
{
    public class Company
    {
        public int CurrencyId { get; set; }
        /// <summary>
        /// A byte, so language ids range from 0 to 255.
        /// </summary>
        public byte LanguageId { get; set; }
        public DateTime ExpiresOn { get; set; }
        public bool PriceList { get; set; }
        public string NIPT { get; set; }
    }

    public class CompanyList : List<Company>
    {
    }

    public class CompanyInsertRequest
    {
    }

    public class Session
    {
        public string SessionId { get; set; }
        /// <summary>
        /// Ties the session to one company and one person by int id, with SessionId itself kept as
        /// a string.
        /// </summary>
        public int CompanyId { get; set; }
        public int GMT { get; set; }
        public DateTime ExpiresOn { get; set; }
        public int PersonId { get; set; }
    }

    public class User
    {
        public int UserId { get; set; }
        public int CompanyId { get; set; }
        public string Username { get; set; }
        public PersonType UserType { get; set; }
        public string OperatorCode { get; set; }
        public string TCRCode { get; set; }
        public string Password { get; set; }
        public bool Active { get; set; }
        public int BillNo { get; set; }
    }

    public class UserList : List<User>
    {
    }

    public class Login
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Ip { get; set; }
        public string ComputerName { get; set; }
    }

    public class Table
    {
        public int TableId { get; set; }
        public string Name { get; set; }
        public int UserId { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Dx { get; set; }
        public int Dy { get; set; }

        /// <summary>
        /// A table is open while a user serves it; setting UserId to 0 closes it (FrmSales
        /// reports TableClosed after exactly that update).
        /// </summary>
        public bool IsOpen()
        {
            // Only a positive UserId opens a table; 0 and any negative value count as closed.
            return UserId > 0;
        }
    }

    public class TableList : List<Table>
    {
    }

    public class Printer
    {
        public int PrinterId { get; set; }
        public string Name { get; set; }
        public string Reference { get; set; }
        public float Width { get; set; }
    }

    public class PrinterList : List<Printer>
    {
    }

    public class Client
    {
        public int ClientId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IdType is kept beside NIPT, so the number and its kind travel together.
        /// </summary>
        public IDType IdType { get; set; }
        public string NIPT { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
    }

    public class ClientList : List<Client>
    {
    }

    /// <summary>
    /// Pairs an OptionType with a string Value, so every option is stored as text whatever its
    /// type.
    /// </summary>
    public class Option
    {
        public OptionType Type { get; set; }
        public string Value { get; set; }
    }

    public class OptionList : List<Option>
    {
    }
}
