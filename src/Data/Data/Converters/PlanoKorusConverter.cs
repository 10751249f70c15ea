/*
 * Turns plan rows read from XML into CadastroPlanoRequest objects for ServiceReference1, one
 * request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class PlanoKorusConverter : IParser<PlanoKorusVO, ServiceReference1.CadastroPlanoRequest>,
       IParser<ServiceReference1.CadastroPlanoRequest, PlanoKorusVO>
    {
        /// <summary>
        /// Copies the plan code, its convenio code, the name and the login DTO. bloqueado is true
        /// only when PlnStatus is exactly I.
        /// </summary>
        public ServiceReference1.CadastroPlanoRequest Parse(PlanoKorusVO origin)
        {
            return new ServiceReference1.CadastroPlanoRequest()
            {
                bloqueado = origin.PlnStatus == "I" ? true : false,
                codigoConvenio = origin.PlnCnvCod,
                codigoPlano = origin.PlnCod,
                descricao = origin.PlnNome,
                dtoDadosLogin = origin.DtoLogin,
            };
        }

        public PlanoKorusVO Parse(CadastroPlanoRequest origin)
        {
            return new PlanoKorusVO();
        }

        public List<CadastroPlanoRequest> ParseList(List<PlanoKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroPlanoRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<PlanoKorusVO> ParseList(List<CadastroPlanoRequest> origin)
        {
            if (origin == null)
                return new List<PlanoKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
