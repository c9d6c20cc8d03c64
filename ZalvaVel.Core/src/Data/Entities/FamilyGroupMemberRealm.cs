/*
 * Defines a flat record, stored in a Realm database, for one family group member, with plan,
 * contract, insured person, affiliate and contact data all kept as strings.
 */
using System;

using Realms;

namespace ZalvaVel.Core.Data.Entities
{
    /// <summary>
    /// Deriving from RealmObject lets Realm persist each public read-write property.
    /// </summary>
    public class FamilyGroupMemberRealm : RealmObject
    {
        #region FamilyGroupMember

        /// <summary>
        /// A new GUID string is set when an object is constructed, so each new record gets its own
        /// id unless the caller overwrites it.
        /// </summary>
        public string id { get; set; } = Guid.NewGuid().ToString();
        public string codigoAsesor { get; set; }
        public string codigoNomina { get; set; }
        public string codigoPlan { get; set; }
        public string consecutivoAsegurado { get; set; }
        public string consecutivoFamilia { get; set; }
        public string descripcionEmi { get; set; }
        public string fechaContinuidad { get; set; }
        /// <summary>
        /// Dates are held as text, so no date parsing or date ordering applies to them.
        /// </summary>
        public string fechaDeNacimiento { get; set; }
        public string nombreAfiliado { get; set; }
        public string nombreAsegurado { get; set; }
        public string nombreIps { get; set; }
        public string numeroContrato { get; set; }
        public string numeroDocumentoAsegurado { get; set; }
        public string numeroIdentificacionAfiliado { get; set; }
        public string oficinaPoliza { get; set; }
        public string ramo { get; set; }
        public string regional { get; set; }
        public string subRamo { get; set; }
        public string telefono1Emi { get; set; }
        public string telefono2Emi { get; set; }
        public string tipoDocumentoAfiliado { get; set; }
        public string tipoDocumentoAsegurado { get; set; }

        #endregion
    }
}
