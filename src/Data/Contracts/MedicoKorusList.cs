/*
 * Tells XmlSerializer to read a d_psv01_tab_korus root whose d_psv01_tab_korus_row children each
 * become a MedicoKorusVO.
 */
using Comum.Data.VO;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Comum.Data.Contracts
{
    [Serializable]
    [DataContract(Namespace = "")]
    [XmlRoot(ElementName = "d_psv01_tab_korus", Namespace = "")]
    public class MedicoKorusList
    {
        /// <summary>
        /// Without an XmlArray wrapper, the rows sit directly under the root element.
        /// </summary>
        [XmlElement(ElementName = "d_psv01_tab_korus_row", Namespace = "")]
        public List<MedicoKorusVO> ListDeMedicos { get; set; }
    }
}
