/*
 * Turns especialidade rows read from XML into CadastroEspecialidadeRequest objects for
 * ServiceReference1, one request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class EspecialidadeKorusConverter : IParser<EspecialidadeKorusVO, ServiceReference1.CadastroEspecialidadeRequest>,
       IParser<ServiceReference1.CadastroEspecialidadeRequest, EspecialidadeKorusVO>
    {
        /// <summary>
        /// Copies the code, name and login DTO. bloqueado comes from CtfDelLogica rather than a
        /// status field, and is true only for exactly S. N, s or null all give false.
        /// </summary>
        public ServiceReference1.CadastroEspecialidadeRequest Parse(EspecialidadeKorusVO origin)
        {
            return new ServiceReference1.CadastroEspecialidadeRequest()
            {
                bloqueado = origin.CtfDelLogica == "S" ? true : false,
                codigoEspecialidade = origin.CtfCod,
                descricao = origin.CtfNome,
                dtoDadosLogin = origin.DtoLogin,
            };
        }

        public EspecialidadeKorusVO Parse(CadastroEspecialidadeRequest origin)
        {
            return new EspecialidadeKorusVO();
        }

        public List<CadastroEspecialidadeRequest> ParseList(List<EspecialidadeKorusVO> origin)
        {
            // A null list gives a new empty list instead of null, so callers need no null check.
            if (origin == null)
                return new List<CadastroEspecialidadeRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<EspecialidadeKorusVO> ParseList(List<CadastroEspecialidadeRequest> origin)
        {
            if (origin == null)
                return new List<EspecialidadeKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
