/*
 * Turns convenio rows read from XML into CadastroConvenioRequest objects for ServiceReference1,
 * one request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class ConvenioKorusConverter : IParser<ConvenioKorusVO, ServiceReference1.CadastroConvenioRequest>,
       IParser<ServiceReference1.CadastroConvenioRequest, ConvenioKorusVO>
    {
        /// <summary>
        /// Copies codes, names, instructions and the login DTO field for field and derives two
        /// flags. bloqueado is true only when CnvStatus is exactly I. particular is true only when
        /// CnvCaixaFatura is exactly C. Null, lowercase or any other code gives false for both.
        /// </summary>
        public ServiceReference1.CadastroConvenioRequest Parse(ConvenioKorusVO origin)
        {
            return new ServiceReference1.CadastroConvenioRequest()
            {
                ans = origin.CnvAns,
                bloqueado = origin.CnvStatus == "I" ? true : false,
                cnpj = origin.CnvCnpj,
                codigoConvenio = origin.CnvCod,
                descricao = origin.CnvNome,
                dtoDadosLogin = origin.DtoLogin,
                instrucoesConvenio = origin.CnvInstrucoes,
                particular = origin.CnvCaixaFatura == "C" ? true : false,
                qtdDiasPedido = origin.QtdDiasPedido
                
            };
        }

        public ConvenioKorusVO Parse(CadastroConvenioRequest origin)
        {
            return new ConvenioKorusVO();
        }

        public List<CadastroConvenioRequest> ParseList(List<ConvenioKorusVO> origin)
        {
            // A null list gives a new empty list, so callers can loop over the result without a
            // null check.
            if (origin == null)
                return new List<CadastroConvenioRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<ConvenioKorusVO> ParseList(List<CadastroConvenioRequest> origin)
        {
            if (origin == null)
                return new List<ConvenioKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
