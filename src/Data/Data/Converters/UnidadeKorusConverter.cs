/*
 * Turns unit rows read from XML into CadastroUnidadeRequest objects for ServiceReference1, one
 * request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class UnidadeKorusConverter : IParser<UnidadeKorusVO, ServiceReference1.CadastroUnidadeRequest>,
       IParser<ServiceReference1.CadastroUnidadeRequest, UnidadeKorusVO>
    {
        /// <summary>
        /// Copies the code, name and login DTO. bloqueado is true only when StrStatus is exactly I.
        /// </summary>
        public ServiceReference1.CadastroUnidadeRequest Parse(UnidadeKorusVO origin)
        {
            return new ServiceReference1.CadastroUnidadeRequest()
            {
                bloqueado = origin.StrStatus == "I" ? true : false,
                codigoUnidade = origin.StrCod,
                descricaoUnidade = origin.StrNome,
                dtoDadosLogin = origin.DtoLogin,
            };
        }

        public UnidadeKorusVO Parse(CadastroUnidadeRequest origin)
        {
            return new UnidadeKorusVO();
        }

        public List<CadastroUnidadeRequest> ParseList(List<UnidadeKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroUnidadeRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<UnidadeKorusVO> ParseList(List<CadastroUnidadeRequest> origin)
        {
            if (origin == null)
                return new List<UnidadeKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
