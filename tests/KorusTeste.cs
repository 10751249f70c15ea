/*
 * Korus exports: the XML contracts and the converters into registration requests.
 */
using Comum.Data.Contracts;
using Comum.Data.Data.Converters;
using Comum.Data.VO;
using ServiceReference1;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Comum.Testes
{
    public class KorusTeste
    {
        /// <summary>
        /// Builds an export the way the contracts expect it: a root named after the table, and one
        /// table_row element per given row holding its raw child elements. For example,
        /// Ler&lt;T&gt;("t", "&lt;a&gt;1&lt;/a&gt;") deserializes
        /// &lt;t&gt;&lt;t_row&gt;&lt;a&gt;1&lt;/a&gt;&lt;/t_row&gt;&lt;/t&gt;.
        /// </summary>
        private static T Ler<T>(string tabela, params string[] linhas)
        {
            var xml = $"<{tabela}>" + string.Concat(linhas.Select(l => $"<{tabela}_row>{l}</{tabela}_row>")) + $"</{tabela}>";
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void XmlSerializer_LeAsLinhasDeCadaExportacao()
        {
            // Rows may leave fields out. The second row has only cnv_cod, yet the list still has
            // both rows in order.
            var convenios = Ler<ConvenioKorusList>("d_cnv01_tab_korus", "<cnv_cod>C1</cnv_cod><cnv_qtd_dias_pedido>5</cnv_qtd_dias_pedido>", "<cnv_cod>C2</cnv_cod>").ListDeConvenios;
            Assert.Equal(new[] { "C1", "C2" }, convenios.Select(c => c.CnvCod));
            Assert.Equal(5, convenios[0].QtdDiasPedido);

            // Checks that integer, decimal and date elements become int, decimal and DateTime; the
            // date is in the XML schema form.
            var paciente = Ler<PacienteKorusList>("d_pac01_tab_korus", "<pac_reg>42</pac_reg><pac_alt>1.75</pac_alt><pac_nasc>1980-05-01T00:00:00</pac_nasc>").ListDePacientes.Single();
            Assert.Equal(42, paciente.PacReg);
            Assert.Equal(1.75m, paciente.PacAlt);
            Assert.Equal(new DateTime(1980, 5, 1), paciente.PacNasc);

            // Each remaining export is read through its own root name and one field, so a wrong
            // root or element name on any list or VO fails here.
            Assert.Equal("E1", Ler<EspecialidadeKorusList>("d_ctf01_tab_korus", "<ctf_cod>E1</ctf_cod>").ListDeEspecialidades.Single().CtfCod);
            Assert.Equal(1, Ler<ExameKorusList>("d_smk01_tab_korus", "<smk_agd>1</smk_agd>").ListDeExames.Single().SmkAgd);
            Assert.Equal("F", Ler<MedicoKorusList>("d_psv01_tab_korus", "<psv_tipo>F</psv_tipo>").ListDeMedicos.Single().PsvTipoMedico);
            Assert.Equal("P1", Ler<PlanoKorusList>("d_pln01_tab_korus", "<pln_cod>P1</pln_cod>").ListDePlanos.Single().PlnCod);
            // sin_num fills SinCod, so element and property names don't follow one pattern here.
            Assert.Equal("S1", Ler<SinonimoKorusList>("d_sin01_tab_korus", "<sin_num>S1</sin_num>").ListDeSinonimos.Single().SinCod);
            Assert.Equal("U1", Ler<UnidadeKorusList>("d_str01_tab_korus", "<str_cod>U1</str_cod>").ListDeUnidades.Single().StrCod);
        }

        /// <summary>
        /// Shared by every expected and given object, so dtoDadosLogin is checked as passed
        /// through.
        /// </summary>
        private readonly DTODadosLogin login = new DTODadosLogin();

        [Fact]
        public void Converters_MapeiamCamposEFlags()
        {
            Assert.Equivalent(
                new CadastroConvenioRequest { ans = "ans", bloqueado = true, cnpj = "cnpj", codigoConvenio = "C1", descricao = "Convênio", dtoDadosLogin = login, instrucoesConvenio = "inst", particular = true, qtdDiasPedido = 5 },
                new ConvenioKorusConverter().Parse(new ConvenioKorusVO { CnvAns = "ans", CnvStatus = "I", CnvCnpj = "cnpj", CnvCod = "C1", CnvNome = "Convênio", DtoLogin = login, CnvInstrucoes = "inst", CnvCaixaFatura = "C", QtdDiasPedido = 5 }), true);

            // Specialties take bloqueado from CtfDelLogica S, not from a status field.
            Assert.Equivalent(
                new CadastroEspecialidadeRequest { bloqueado = true, codigoEspecialidade = "E1", descricao = "Cardiologia", dtoDadosLogin = login },
                new EspecialidadeKorusConverter().Parse(new EspecialidadeKorusVO { CtfDelLogica = "S", CtfCod = "E1", CtfNome = "Cardiologia", DtoLogin = login }), true);

            Assert.Equivalent(
                new CadastroExameRequest { agendavel = 1, bloqueado = true, codigoEspecialidade = "E1", codigoExame = "X1", descricao = "Hemograma", diasEntrega = 3, idadeMaxima = "99", idadeMinima = "1", dtoDadosLogin = login, instrucao = "jejum", mnemonico = " " },
                new ExameKorusConverter().Parse(new ExameKorusVO { SmkAgd = 1, SmkStatus = "I", SmkEspCod = "E1", SmkCod = "X1", SmkNome = "Hemograma", SmkExameDiaExec = 3, SmkIdadeMax = "99", SmkIdadeMin = "1", DtoLogin = login, SmkInstOperador = "jejum" }), true);

            // Doctor flags come from the type: PsvTipoMedico F gives bloqueado false and
            // tipoMedico 1. PsvSexo F gives sexo 2, and every ddd field is 00 whatever the phones
            // hold.
            Assert.Equivalent(
                new CadastroMedicoRequest
                {
                    bloqueado = false, celular = "cel", codigoEspecialidade = "E1", codigoMedico = "M1", conselho = "CRM", crm = "123", dtoDadosLogin = login, estado = "SP", nome = "Ana", sexo = 2,
                    descricaoEspecialidade = "Cardiologia", telefoneComercial = "f1", telefoneRecado = "f2", telefoneResidencial = "f3", tipoMedico = 1,
                    dddCelular = "00", dddTelefoneComercial = "00", dddTelefoneRecado = "00", dddTelefoneResidencial = "00"
                },
                new MedicoKorusConverter().Parse(new MedicoKorusVO
                {
                    PsvTipoMedico = "F", PsvCelular = "cel", PsvEsp = "E1", PsvCod = "M1", PsvConselho = "CRM", PsvCrm = "123", DtoLogin = login, PsvUf = "SP", PsvNome = "Ana", PsvSexo = "F",
                    PsvEspNome = "Cardiologia", PsvFone1 = "f1", PsvFone2 = "f2", PsvFone3 = "f3"
                }), true);

            Assert.Equivalent(
                new CadastroPacienteRequest
                {
                    altura = 1.75m, bairro = "Centro", bloqueado = true, celular = 999, cep = "01000", cidade = "São Paulo", codigoConvenio = "C1", codigoPaciente = 42, codigoPlano = "P1",
                    complemento = "ap 1", cpf = "cpf", dataNascimento = new DateTime(1980, 5, 1), dtoDadosLogin = login, email = "a@b", endereco = "Rua A", matricula = "mat", nome = "Rui",
                    numero = "10", peso = 70, rg = "rg", sexo = 1, telefone = 888, titularResponsavel = "tit", uf = "SP"
                },
                new PacienteKorusConverter().Parse(new PacienteKorusVO
                {
                    PacAlt = 1.75m, PacComp = "Centro", PacProntStatus = "I", PacCelular = "999", PacCep = "01000", PacCid = "São Paulo", PacCnv = "C1", PacReg = 42, PacPlCod = "P1",
                    PacCompExtra = "ap 1", PacNumCpf = "cpf", PacNasc = new DateTime(1980, 5, 1), DtoLogin = login, PacEmail = "a@b", PacEnd = "Rua A", PacMcnv = "mat", PacNome = "Rui",
                    PacEndNum = "10", PacPeso = 70, PacNumRg = "rg", PacSexo = "M", PacFone = "888", PacTit = "tit", PacUf = "SP"
                }), true);

            Assert.Equivalent(
                new CadastroPlanoRequest { bloqueado = true, codigoConvenio = "C1", codigoPlano = "P1", descricao = "Básico", dtoDadosLogin = login },
                new PlanoKorusConverter().Parse(new PlanoKorusVO { PlnStatus = "I", PlnCnvCod = "C1", PlnCod = "P1", PlnNome = "Básico", DtoLogin = login }), true);

            // Synonyms carry no flag; only the codes, the name and the login are copied.
            Assert.Equivalent(
                new CadastroSinonimoRequest { codigoExame = "X1", codigoSinonimo = "S1", descricaoSinonimo = "Hemo", dtoDadosLogin = login },
                new SinonimoKorusConverter().Parse(new SinonimoKorusVO { SinSmkCod = "X1", SinCod = "S1", SinNome = "Hemo", DtoLogin = login }), true);

            Assert.Equivalent(
                new CadastroUnidadeRequest { bloqueado = true, codigoUnidade = "U1", descricaoUnidade = "Matriz", dtoDadosLogin = login },
                new UnidadeKorusConverter().Parse(new UnidadeKorusVO { StrStatus = "I", StrCod = "U1", StrNome = "Matriz", DtoLogin = login }), true);
        }

        [Fact]
        public void ParseList_ConverteCadaItemENuloVazio()
        {
            var medicos = new MedicoKorusConverter().ParseList(new[] { new MedicoKorusVO { PsvTipoMedico = "I", PsvSexo = "M" }, new MedicoKorusVO() }.ToList());
            Assert.Equal(new[] { true, false }, medicos.Select(m => m.bloqueado));
            Assert.Equal(new[] { 1, 2 }, medicos.Select(m => m.sexo));
            Assert.Equal(new[] { 0, 0 }, medicos.Select(m => m.tipoMedico));

            // An empty convenio gives false for both flags, so null status or fatura fields don't
            // throw.
            var convenios = new ConvenioKorusConverter().ParseList(new[] { new ConvenioKorusVO() }.ToList());
            Assert.False(convenios.Single().bloqueado);
            Assert.False(convenios.Single().particular);

            // Empty or blank phone text converts to 0 instead of failing the int parse.
            var paciente = new PacienteKorusConverter().ParseList(new[] { new PacienteKorusVO { PacCelular = "", PacFone = " " } }.ToList()).Single();
            Assert.Equal(0, paciente.celular);
            Assert.Equal(0, paciente.telefone);
            // A null list gives an empty result, not null or an exception.
            Assert.Empty(new PacienteKorusConverter().ParseList((System.Collections.Generic.List<PacienteKorusVO>)null));
        }
    }
}
