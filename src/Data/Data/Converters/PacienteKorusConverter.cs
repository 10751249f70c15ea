/*
 * Turns patient rows read from XML into CadastroPacienteRequest objects for ServiceReference1, one
 * request per row. Parse copies most fields directly, and ParseList calls it on each row in order.
 */
using Comum.Data.VO;
using ServiceReference1;
using Smart.Api.Data.Converter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Comum.Data.Data.Converters
{

    public class PacienteKorusConverter : IParser<PacienteKorusVO, ServiceReference1.CadastroPacienteRequest>,
       IParser<ServiceReference1.CadastroPacienteRequest, PacienteKorusVO>
    {
        /// <summary>
        /// Sends PacComp as bairro and PacCompExtra as complemento. bloqueado is true only when
        /// PacProntStatus is exactly I. sexo is 1 only when PacSexo is exactly M, otherwise 2.
        /// Phone strings become ints: null, empty or blank gives 0, while "12345678" gives
        /// 12345678. Convert.ToInt32 throws FormatException on non-digits such as "(11) 1234". It
        /// throws OverflowException above 2147483647, so "11987654321" fails.
        /// </summary>
        public ServiceReference1.CadastroPacienteRequest Parse(PacienteKorusVO origin)
        {
            return new ServiceReference1.CadastroPacienteRequest()
            {
                altura = origin.PacAlt,
                bairro = origin.PacComp,
                bloqueado = origin.PacProntStatus == "I" ? true : false,
                celular = string.IsNullOrWhiteSpace(origin.PacCelular) ? 0 : Convert.ToInt32(origin.PacCelular),
                cep = origin.PacCep,
                cidade = origin.PacCid,
                codigoConvenio = origin.PacCnv,
                codigoPaciente = origin.PacReg,
                codigoPlano = origin.PacPlCod,
                complemento = origin.PacCompExtra,
                cpf = origin.PacNumCpf,
                dataNascimento = origin.PacNasc,
                dtoDadosLogin = origin.DtoLogin,
                email = origin.PacEmail,
                endereco = origin.PacEnd,
                matricula = origin.PacMcnv,
                nome = origin.PacNome,
                numero = origin.PacEndNum,
                peso = origin.PacPeso,
                rg = origin.PacNumRg,
                sexo = origin.PacSexo == "M" ? 1 : 2,
                telefone = string.IsNullOrWhiteSpace(origin.PacFone) ? 0 : Convert.ToInt32(origin.PacFone),
                titularResponsavel = origin.PacTit,
                uf = origin.PacUf
            };
        }

        public PacienteKorusVO Parse(CadastroPacienteRequest origin)
        {
            return new PacienteKorusVO();
        }

        public List<CadastroPacienteRequest> ParseList(List<PacienteKorusVO> origin)
        {
            // A null list gives a new empty list instead of null.
            if (origin == null)
                return new List<CadastroPacienteRequest>();
            // Any row whose phone conversion throws stops the whole list, and no partial result is
            // returned.
            return origin.Select(item => Parse(item)).ToList();
        }

        public List<PacienteKorusVO> ParseList(List<CadastroPacienteRequest> origin)
        {
            if (origin == null)
                return new List<PacienteKorusVO>();
            return origin.Select(item => Parse(item)).ToList();
        }
    }
}
