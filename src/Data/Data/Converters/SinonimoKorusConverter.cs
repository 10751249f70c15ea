/*
 * Turns synonym rows read from XML into CadastroSinonimoRequest objects for ServiceReference1, one
 * request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class SinonimoKorusConverter : IParser<SinonimoKorusVO, ServiceReference1.CadastroSinonimoRequest>,
       IParser<ServiceReference1.CadastroSinonimoRequest, SinonimoKorusVO>
    {
        /// <summary>
        /// Copies four fields straight across. This request has no blocked flag, so no status is
        /// read.
        /// </summary>
        public ServiceReference1.CadastroSinonimoRequest Parse(SinonimoKorusVO origin)
        {
            return new ServiceReference1.CadastroSinonimoRequest()
            {
                codigoExame = origin.SinSmkCod,
                codigoSinonimo = origin.SinCod,
                descricaoSinonimo = origin.SinNome,
                dtoDadosLogin = origin.DtoLogin,
            };
        }

        public SinonimoKorusVO Parse(CadastroSinonimoRequest origin)
        {
            return new SinonimoKorusVO();
        }

        public List<CadastroSinonimoRequest> ParseList(List<SinonimoKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroSinonimoRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<SinonimoKorusVO> ParseList(List<CadastroSinonimoRequest> origin)
        {
            if (origin == null)
                return new List<SinonimoKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
