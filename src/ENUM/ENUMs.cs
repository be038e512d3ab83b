/*
 * Declares shared enums for work types, heading levels, month abbreviations, degrees, author
 * kinds, intellectual responsibility, complement types, figure-caption position, document phases,
 * project foreign-key names and document components. Members without explicit values are numbered
 * from 0 in declared order, so inserting or reordering members changes their integer values.
 */
namespace FormatterDevExpress.ENUM
{
    public enum EnumTipoTrabalho
    {
        Tese,
        Dissertacao,
        Monografia,
        Tcc,
    }

    public enum EnumTipoTitulo
    {
        Nenhum, Primario, Secundario, Terciario, Quaternario,
    }

    public enum EnumSiglaMes
    {
        /// <summary>
        /// Numbered 1 to 12 so a month number casts directly; for example, (EnumSiglaMes)3 is Mar.
        /// </summary>
        Jan = 1, Fev = 2, Mar = 3, Abr = 4, Mai = 5, Jun = 6, Jul = 7, Ago = 8, Set = 9, Out = 10, Nov = 11, Dez = 12
    }

    public enum EnumGrau
    {
        Doutorado,
        Mestrado,
        Especializacao,
        Graduacao
    }

    public enum EnumTipoAutor
    {
        Desconhecido = 0,
        PessaoFisica = 1,
        EntidadeColetiva = 2,
        OrgaosGovernamentais = 3,
    }

    public enum EnumResponsabilidadeIntelectual
    {
        AutorDaObra,
        Organizador,
        Compilador,
        Editor
    }

    public enum EnumTipoComplemento
    {
        EscolhaUmTipoComplemento,
        Caderno,
        Sessao,
        Suplemento,
    }

    public enum EnumPosicaoTituloFigura
    {
        TituloAbaixoFigura,
        TituloAcimaFigura
    }

    public enum FaseDissertacao
    {
        PreTextual,
        Textual,
        PosTextual
    }

    /// <summary>
    /// The DAL classes pass a member's name, via ToString, as the key for ProjetoDal; for example,
    /// ID_RESUMO becomes "ID_RESUMO". Renaming a member therefore changes that key string.
    /// </summary>
    public enum ChaveEstrangeiraProjeto
    {
        ID_CAPA,
        ID_FOLHA_ROSTO,
        ID_FOLHA_APROVACAO,
        ID_DEDICATORIA,
        ID_AGRADECIMENTO,
        ID_EPIGRAFE,
        ID_RESUMO,
        ID_ABSTRACT,
        ID_LISTA_SIGLAS,
        ID_LISTA_SIMBOLOS,
        ID_CAPITULO,
        ID_REFERENCIA,
        ID_GLOSSARIO,
        ID_STATUS_CAPITULO
    }

    public enum ComponenteDissertacao
    {
        CAPA,
        FOLHA_DE_ROSTO,
        FICHA_CATALOGRAFICA,
        FOLHA_DE_APROVACAO,
        DEDICATORIA,
        AGRADECIMENTOS,
        EPIGRAFE,
        RESUMO,
        ABSTRACT,
        LISTA_DE_SIGLAS,
        LISTA_DE_SIMBOLOS,
        LISTA_DE_FIGURAS,
        LISTA_DE_TABELAS,
        CAPITULO,
        REFERENCIA,
        GLOSSARIO,
        APENDICE,
        ANEXO
    }
}
