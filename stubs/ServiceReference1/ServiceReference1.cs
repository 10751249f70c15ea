/*
 * Stand-in for ServiceReference1, the generated contract of the outside registration web service,
 * whose description can't be had here. Plain classes with only the properties that Comum's
 * converters set.
 */
using System;

namespace ServiceReference1
{
    public class DTODadosLogin
    {
    }

    public class CadastroConvenioRequest
    {
        public string ans { get; set; }
        public bool bloqueado { get; set; }
        public string cnpj { get; set; }
        public string codigoConvenio { get; set; }
        public string descricao { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
        public string instrucoesConvenio { get; set; }
        public bool particular { get; set; }
        public int qtdDiasPedido { get; set; }
    }

    public class CadastroEspecialidadeRequest
    {
        public bool bloqueado { get; set; }
        public string codigoEspecialidade { get; set; }
        public string descricao { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
    }

    public class CadastroExameRequest
    {
        public int agendavel { get; set; }
        public bool bloqueado { get; set; }
        public string codigoEspecialidade { get; set; }
        public string codigoExame { get; set; }
        public string descricao { get; set; }
        public int diasEntrega { get; set; }
        public string idadeMaxima { get; set; }
        public string idadeMinima { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
        public string instrucao { get; set; }
        public string mnemonico { get; set; }
    }

    public class CadastroMedicoRequest
    {
        public bool bloqueado { get; set; }
        public string celular { get; set; }
        public string codigoEspecialidade { get; set; }
        public string codigoMedico { get; set; }
        public string conselho { get; set; }
        public string crm { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
        public string estado { get; set; }
        public string nome { get; set; }
        public int sexo { get; set; }
        public string descricaoEspecialidade { get; set; }
        public string telefoneComercial { get; set; }
        public string telefoneRecado { get; set; }
        public string telefoneResidencial { get; set; }
        public int tipoMedico { get; set; }
        public string dddCelular { get; set; }
        public string dddTelefoneComercial { get; set; }
        public string dddTelefoneRecado { get; set; }
        public string dddTelefoneResidencial { get; set; }
    }

    public class CadastroPacienteRequest
    {
        public decimal altura { get; set; }
        public string bairro { get; set; }
        public bool bloqueado { get; set; }
        public int celular { get; set; }
        public string cep { get; set; }
        public string cidade { get; set; }
        public string codigoConvenio { get; set; }
        public int codigoPaciente { get; set; }
        public string codigoPlano { get; set; }
        public string complemento { get; set; }
        public string cpf { get; set; }
        public DateTime dataNascimento { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
        public string email { get; set; }
        public string endereco { get; set; }
        public string matricula { get; set; }
        public string nome { get; set; }
        public string numero { get; set; }
        public int peso { get; set; }
        public string rg { get; set; }
        public int sexo { get; set; }
        public int telefone { get; set; }
        public string titularResponsavel { get; set; }
        public string uf { get; set; }
    }

    public class CadastroPlanoRequest
    {
        public bool bloqueado { get; set; }
        public string codigoConvenio { get; set; }
        public string codigoPlano { get; set; }
        public string descricao { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
    }

    public class CadastroSinonimoRequest
    {
        public string codigoExame { get; set; }
        public string codigoSinonimo { get; set; }
        public string descricaoSinonimo { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
    }

    public class CadastroUnidadeRequest
    {
        public bool bloqueado { get; set; }
        public string codigoUnidade { get; set; }
        public string descricaoUnidade { get; set; }
        public DTODadosLogin dtoDadosLogin { get; set; }
    }
}
