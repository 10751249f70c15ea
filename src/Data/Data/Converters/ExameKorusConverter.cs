/*
 * Turns exam rows read from XML into CadastroExameRequest objects for ServiceReference1, one
 * request per row. ParseList calls Parse on each row.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{
    public class ExameKorusConverter : IParser<ExameKorusVO, ServiceReference1.CadastroExameRequest>,
       IParser<ServiceReference1.CadastroExameRequest, ExameKorusVO>
    {
        /// <summary>
        /// Copies codes, names, the age limits, the delivery days and the operator instruction as
        /// they are. bloqueado is true only when SmkStatus is exactly I. mnemonico is set to a
        /// single space for every row, and no field of the row feeds it.
        /// </summary>
        public ServiceReference1.CadastroExameRequest Parse(ExameKorusVO origin)
        {
            return new ServiceReference1.CadastroExameRequest()
            {
                agendavel = origin.SmkAgd,
                bloqueado = origin.SmkStatus == "I" ? true : false,
                codigoEspecialidade = origin.SmkEspCod,
                codigoExame = origin.SmkCod,
                descricao = origin.SmkNome,
                diasEntrega = origin.SmkExameDiaExec,
                idadeMaxima = origin.SmkIdadeMax,
                idadeMinima = origin.SmkIdadeMin,
                dtoDadosLogin = origin.DtoLogin,
                instrucao = origin.SmkInstOperador,
                mnemonico = " "
            };
        }

        public ExameKorusVO Parse(CadastroExameRequest origin)
        {
            return new ExameKorusVO();
        }

        public List<CadastroExameRequest> ParseList(List<ExameKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroExameRequest>();
            // Order is kept: the request at index n comes from the row at index n.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<ExameKorusVO> ParseList(List<CadastroExameRequest> origin)
        {
            if (origin == null)
                return new List<ExameKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
