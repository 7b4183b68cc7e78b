-- The table of the transaction Perda (Registrar Perda): one lost sale a row. The columns without an
-- n* null flag in the code are NOT NULL; numeric sizes are those the page formats them with.
CREATE TABLE IF NOT EXISTS Perda (
   PerdaGuid          uuid          NOT NULL PRIMARY KEY,
   PerdaVolPerdido    numeric(12,2) NOT NULL,
   PerdaTexto         varchar(2000) NOT NULL,
   PerdaUsuCod        varchar(20)   NOT NULL,
   PerdaUsuNom        varchar(60),
   PerdaCliente       varchar(60),
   PerdaData          date,
   PerdaRevenda       numeric(1,0)  NOT NULL,
   ProdutosCod        varchar(20)   NOT NULL,
   ProdutosAplicacao  varchar(40)   NOT NULL,
   ProdutosMedida     varchar(20)   NOT NULL,
   ProdutosGrupo      varchar(40)   NOT NULL,
   ProdutosDescricao  varchar(100)  NOT NULL,
   PerdaPreco         numeric(9,2)  NOT NULL,
   PerdaVolume        numeric(3,0)  NOT NULL,
   PerdaLojaConc      varchar(60),
   PerdaMarca         varchar(20),
   PerdaModeloConc    varchar(40),
   PerdaPrecoConc     numeric(9,2),
   PerdaMotivoPerd    varchar(20)
);
