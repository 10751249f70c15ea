/*
 * Turns doctor rows read from XML into CadastroMedicoRequest objects for ServiceReference1, one
 * request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class MedicoKorusConverter : IParser<MedicoKorusVO, ServiceReference1.CadastroMedicoRequest>,
       IParser<ServiceReference1.CadastroMedicoRequest, MedicoKorusVO>
    {
        /// <summary>
        /// Copies names, the council, CRM, state and the three phones. sexo is 1 only when PsvSexo
        /// is exactly M, so F, m or null all give 2. tipoMedico is 1 only when PsvTipoMedico is
        /// exactly F, otherwise 0. All four ddd fields are fixed at 00 for every row, so the phones
        /// go out without an area code taken from the row.
        /// </summary>
        public ServiceReference1.CadastroMedicoRequest Parse(MedicoKorusVO origin)
        {
            return new ServiceReference1.CadastroMedicoRequest()
            {
                bloqueado = origin.PsvTipoMedico == "I" ? true : false,
                celular = origin.PsvCelular,
                codigoEspecialidade = origin.PsvEsp,
                codigoMedico = origin.PsvCod,
                conselho = origin.PsvConselho,
                crm = origin.PsvCrm,
                dtoDadosLogin = origin.DtoLogin,
                estado = origin.PsvUf,
                nome = origin.PsvNome,
                sexo = origin.PsvSexo == "M" ? 1 : 2,
                descricaoEspecialidade = origin.PsvEspNome,
                telefoneComercial = origin.PsvFone1,
                telefoneRecado = origin.PsvFone2,
                telefoneResidencial = origin.PsvFone3,
                tipoMedico = origin.PsvTipoMedico == "F" ? 1 : 0,
                dddCelular = "00",
                dddTelefoneComercial = "00",
                dddTelefoneRecado = "00",
                dddTelefoneResidencial = "00"
            };
        }

        public MedicoKorusVO Parse(CadastroMedicoRequest origin)
        {
            return new MedicoKorusVO();
        }

        public List<CadastroMedicoRequest> ParseList(List<MedicoKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroMedicoRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }
                                     
        public List<MedicoKorusVO> ParseList(List<CadastroMedicoRequest> origin)
        {
            if (origin == null)
                return new List<MedicoKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
