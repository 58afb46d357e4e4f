-- Tables used by ProcessamentoDocumentoEletronico, with the columns and keys of their entity classes.

-- System parameters: one row. tipointervaloprocessamento 1 = minutes, any other value = seconds.
CREATE TABLE IF NOT EXISTS public.parametrosistema (
    tempopadraoprocessamento integer NOT NULL,
    tipointervaloprocessamento integer NOT NULL
);

-- situacao: 1 = waiting to be sent, 2 = sent, waiting for the answer, 3 = processed, 4 = rejected.
CREATE TABLE IF NOT EXISTS public.documentoeletronicolote (
    grupo integer NOT NULL,
    empresa integer NOT NULL,
    uf varchar(2) NOT NULL,
    tipodocumento integer NOT NULL,
    numerolote bigint NOT NULL,
    dtinc timestamp,
    dtalt timestamp,
    dtenvio timestamp,
    dtresposta timestamp,
    usuario integer,
    filial integer NOT NULL DEFAULT 0,
    unidade integer NOT NULL DEFAULT 0,
    situacao integer,
    ambienteemissao integer NOT NULL DEFAULT 0,
    contingencia integer NOT NULL DEFAULT 0,
    codigostatusenvio integer,
    descricaostatusenvio text,
    numeroreciboentrega bigint,
    tempomedioresposta integer,
    codigostatusresposta integer,
    descricaostatusresposta text,
    versaolayout varchar(7),
    modalidadecontingencia integer,
    qtdtentativatransmissao integer NOT NULL DEFAULT 0,
    PRIMARY KEY (grupo, empresa, uf, tipodocumento, numerolote)
);

CREATE TABLE IF NOT EXISTS public.xmldocumentoeletronicolote (
    grupo integer NOT NULL,
    empresa integer NOT NULL,
    uf varchar(2) NOT NULL,
    tipodocumento integer NOT NULL,
    numerolote bigint NOT NULL,
    dtinc timestamp,
    dtalt timestamp,
    xmlenvio text,
    xmlretornoenvio text,
    xmlretornoprocessamento text,
    PRIMARY KEY (grupo, empresa, uf, tipodocumento, numerolote)
);

CREATE TABLE IF NOT EXISTS public.xmldocumentoeletronicolote_documento (
    grupo integer NOT NULL,
    empresa integer NOT NULL,
    uf varchar(2) NOT NULL,
    tipodocumento integer NOT NULL,
    numerolote bigint NOT NULL,
    sequencia integer NOT NULL,
    filialdocumento integer,
    unidadedocumento integer,
    cnpjcpfcodigoemissordocumento varchar(20),
    diferencidornumerodocumento integer,
    seriedocumento integer,
    dtemissaodocumento timestamp,
    numerosequenciadocumento integer,
    xmldocumento text,
    PRIMARY KEY (grupo, empresa, uf, tipodocumento, numerolote, sequencia)
);
