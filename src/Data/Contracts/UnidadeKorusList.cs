/*
 * Serializable XML root d_str01_tab_korus that holds unit rows as a list.
 */
using Comum.Data.VO;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Comum.Data.Contracts
{
    [DataContract(Namespace = "")]
    [XmlRootAttribute("d_str01_tab_korus", Namespace = "")]
    [Serializable]
    public class UnidadeKorusList
    {
        /// <summary>
        /// Each item is written as a repeated d_str01_tab_korus_row element directly under the
        /// root, with no wrapper element.
        /// </summary>
        [XmlElement("d_str01_tab_korus_row", Namespace = "")]
        public List<UnidadeKorusVO> ListDeUnidades { get; set; }
    }
}
