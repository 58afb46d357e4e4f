/*
 * Carries one trip's data: the grupo-to-unidade key with diferenciadornumero and a long numero,
 * transport type, planned departure and arrival, an observation, then origin branch, driver,
 * vehicle and locality fields. Every number and date is a non-nullable value type, so an unset one
 * reads as 0 or DateTime.MinValue rather than null.
 */
using System;

namespace Repositorio.Entidades.Funcoes
{
    public class fnc_envioviagem_retornadados
    {
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }
        public int diferenciadornumero { get; set; }
        public long numero { get; set; }
        public int tipotransporte { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a missing time cannot be told from DateTime.MinValue;
        /// motorista_dtvencimentocarteirahabilitacao below behaves the same way.
        /// </summary>
        public DateTime dtprevisaochegada { get; set; }

        public DateTime dtprevisaosaida { get; set; }

        public string observacao { get; set; }

        //filial de origem
        public string filial_cnpj { get; set; }

        public string filial_pais { get; set; }

        public string empresa_nome { get; set; }

        //motorista
        public string motorista_pais { get; set; }

        public string motorista_cnpjcpf { get; set; }

        public string motorista_razaosocial { get; set; }

        public string motorista_dddfone { get; set; }

        public string motorista_fone { get; set; }

        public string motorista_carteirahabilitacao { get; set; }

        public DateTime motorista_dtvencimentocarteirahabilitacao { get; set; }

        public string motorista_codigosistemaexterno { get; set; }

        //veiculos
        public string placa { get; set; }

        public string tipoveiculo { get; set; }

        public string carreta1 { get; set; }

        public string carreta2 { get; set; }

        public string carreta3 { get; set; }

        //localidades
        public string origens { get; set; }
        public string destinos { get; set; }
    }
}
