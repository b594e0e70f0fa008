/*
 * Holds state shared by every use of this partial class: status entries, domains, an account and a
 * default memory, each starting null.
 */
using System.Collections.Generic;
using CYVATEC.DrabeNor.WPF.Model;
using CYVATEC.DrabeNor.Model;
using System.Security.Cryptography;

namespace CYVATEC.DrabeNor.WPF.Lib
{
    internal partial class SpellAPIAndSqlMethods
    {
        #region - Member fields -
        /// <summary>
        /// Being public, this list can be read or replaced from outside the class.
        /// </summary>
        public static List<StatusDictionary> _statusDict = null;
        private static List<TbDomain> _domainList = null;
        private static PassportSessionID_LoginID _account = null;
        public static TbMemory _defaultMemory = null;
        #endregion
    }
}
