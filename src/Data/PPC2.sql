-- Database PPC2 (SQLite): schema e dati iniziali.
-- La build lo esegue con: sqlite3 Data/PPC2.mdf < PPC2.sql (quando il file manca).
-- Tipi dichiarati per Mono.Data.Sqlite: INT -> Int32, BOOLEAN -> Boolean, DATETIME -> DateTime,
-- DECIMAL -> Decimal, REAL -> Double; le chiavi INTEGER PRIMARY KEY sono il rowid.
-- Le chiavi esterne sono documentate ma non applicate (nessun PRAGMA foreign_keys).

BEGIN TRANSACTION;

CREATE TABLE tUtenti (
  IdUtente  INTEGER PRIMARY KEY AUTOINCREMENT,
  Nome      TEXT NOT NULL,
  PWD       TEXT NOT NULL,                -- StringCipher.Encrypt(password, "YOUR_CIPHER_KEY")
  EMail     TEXT,
  Ruolo     TEXT NOT NULL DEFAULT 'User'  -- 'Admin' = amministratore
);

CREATE TABLE tStati (
  IdStato INTEGER PRIMARY KEY AUTOINCREMENT,
  Stato   TEXT
);

CREATE TABLE tComuni (
  IdComune  INTEGER PRIMARY KEY AUTOINCREMENT,
  Comune    TEXT,
  Provincia TEXT,
  CAP       TEXT,
  IdStato   INT REFERENCES tStati(IdStato)
);

CREATE TABLE tValute (
  Valuta TEXT PRIMARY KEY NOT NULL
);

CREATE TABLE tTecnici (
  IdTecnico   INTEGER PRIMARY KEY AUTOINCREMENT,
  NomeTecnico TEXT
);

CREATE TABLE tOpzioni (
  IdUtente     INTEGER PRIMARY KEY REFERENCES tUtenti(IdUtente),  -- una riga per utente
  COM          TEXT,
  Citta        TEXT,
  IdComune     INT REFERENCES tComuni(IdComune),
  Valuta       TEXT REFERENCES tValute(Valuta),
  PercorsoDati TEXT
);

CREATE TABLE tCataloghi (
  IdCatalogo        INTEGER PRIMARY KEY AUTOINCREMENT,
  IdPriledor        TEXT,
  Ambito            TEXT,   -- 'Default', 'Privato', ...
  TipoComponente    TEXT,
  MarcaComponente   TEXT,
  ModelloComponente TEXT,
  DescrComponente   TEXT,
  Memoria           BOOLEAN NOT NULL DEFAULT 0,
  Trasmettitore     BOOLEAN NOT NULL DEFAULT 0,
  Obsoleto          BOOLEAN NOT NULL DEFAULT 0,
  NomeImmagine      TEXT
);

CREATE TABLE tImpianti (
  IdImpianto         INTEGER PRIMARY KEY AUTOINCREMENT,
  NomeImpianto       TEXT,
  Indirizzo1Impianto TEXT,
  Indirizzo2Impianto TEXT,
  CittaImpianto      TEXT,
  AdmAreaLv2         TEXT,
  AdmAreaLv3         TEXT,
  PostalCode         TEXT,
  Country            TEXT,
  ReferenteImpianto  TEXT,
  Telefono1Contatto  TEXT,
  EmailContatto      TEXT,
  DataInstallazione  DATETIME,
  NoteImpianto       TEXT,
  BTCodeImpianto     TEXT,
  IdUtente           INT REFERENCES tUtenti(IdUtente)  -- gestore
);

-- Componenti degli impianti; i ricevitori (moduli memoria) hanno anche la parte RX.
CREATE TABLE tComponenti (
  IdComponente      INTEGER PRIMARY KEY AUTOINCREMENT,
  IdImpianto        INT REFERENCES tImpianti(IdImpianto),
  IdCatalogo        INT REFERENCES tCataloghi(IdCatalogo),
  SerialNumber      TEXT,
  DataInstallazione DATETIME,
  NoteComponente    TEXT,
  ControlWord       TEXT,
  MakerCustom       TEXT,
  Password          TEXT,
  ProgressivoID     TEXT,
  NomeFile          TEXT,
  ReceiverName      TEXT,
  TipoMemoria       INT,      -- 100 | 200 | 1000
  OpMode            INT,      -- 0 standard, 1 criptato, 2 protetto
  SiteID            TEXT,
  MKCounter         INT,
  CodeArea100       TEXT,
  IdArea100         TEXT,
  RollArea100       TEXT,
  RemoteLearning    BOOLEAN,
  Rolling           BOOLEAN,
  Fixed             BOOLEAN,
  DIPsw             BOOLEAN,
  MKEnable          BOOLEAN,
  MKLockOnSite      BOOLEAN
);

-- Trasmettitori memorizzati nei ricevitori.
CREATE TABLE tRadiocomandi (
  IdRadio       INTEGER PRIMARY KEY AUTOINCREMENT,
  IdComponente  INT REFERENCES tComponenti(IdComponente),
  CodiceRadio   TEXT,
  IdProgressivo INT,
  ConfigCanali  TEXT,
  ValoreRoll    INT,
  IdCatalogo    INT REFERENCES tCataloghi(IdCatalogo),  -- 913 = chiave master / codice fisso
  Priorita      INT,
  DatiUtente    TEXT,
  NoteRadio     TEXT
);
CREATE INDEX ix_tRadiocomandi_IdComponente ON tRadiocomandi(IdComponente);

-- Cancellando un ricevitore si cancellano i suoi trasmettitori.
CREATE TRIGGER trg_tComponenti_delete AFTER DELETE ON tComponenti
BEGIN
  DELETE FROM tRadiocomandi WHERE IdComponente = OLD.IdComponente;
END;

-- Un utente nuovo riceve la sua riga di opzioni, con porta, valuta e cartella dati dell'amministratore.
CREATE TRIGGER trg_tUtenti_insert AFTER INSERT ON tUtenti
BEGIN
  INSERT INTO tOpzioni (IdUtente, COM, Valuta, PercorsoDati)
  SELECT NEW.IdUtente, COM, Valuta, PercorsoDati FROM tOpzioni
  WHERE IdUtente = (SELECT MIN(IdUtente) FROM tUtenti WHERE Ruolo = 'Admin');
END;

CREATE TABLE tMasterKeys (
  IdMasterKey   INTEGER PRIMARY KEY,   -- assegnata dal programma
  IdUtente      INT REFERENCES tUtenti(IdUtente),
  CodiceRadio   TEXT,
  IdProgressivo INT,
  ConfigCanali  TEXT,
  DatiUtente    TEXT,
  NoteRadio     TEXT,
  IdCatalogo    INT REFERENCES tCataloghi(IdCatalogo),
  ValoreRoll    INT,
  IdComponente  INT,
  DataIns       DATETIME,
  ValoreCanali  INT,
  Priorita      INT
);

CREATE TABLE tInterventi (
  IdInt        INTEGER PRIMARY KEY AUTOINCREMENT,
  IdImpianto   INT REFERENCES tImpianti(IdImpianto),
  IdTecnico    INT REFERENCES tTecnici(IdTecnico),
  DataInt      DATETIME,
  TipoInt      TEXT,
  MotivoInt    TEXT,
  CostoInt     DECIMAL(18,2),
  Valuta       TEXT REFERENCES tValute(Valuta),
  InGararanzia BOOLEAN,
  NoteInt      TEXT
);

CREATE TABLE tPresets (
  IdPreset     INTEGER PRIMARY KEY AUTOINCREMENT,
  IdUtente     INT REFERENCES tUtenti(IdUtente),
  Nome         TEXT,
  Quadricanale BOOLEAN,
  BatterySave  BOOLEAN,
  B1OpMode INT, B1TXID TEXT, B1Ch INT, B1SiteID TEXT,
  B2OpMode INT, B2TXID TEXT, B2Ch INT, B2SiteID TEXT,
  B3OpMode INT, B3TXID TEXT, B3Ch INT, B3SiteID TEXT,
  B4OpMode INT, B4TXID TEXT, B4Ch INT, B4SiteID TEXT
);

-- ---------- Elenchi (dsListe) ----------
CREATE VIEW vStati AS
  SELECT IdStato, Stato FROM tStati;

CREATE VIEW vValute AS
  SELECT Valuta FROM tValute;

CREATE VIEW vComuni AS
  SELECT c.IdComune, c.Comune, c.CAP, c.Provincia, s.Stato
  FROM tComuni c LEFT JOIN tStati s ON s.IdStato = c.IdStato;

CREATE VIEW vUsers AS
  SELECT IdUtente, Nome FROM tUtenti;

CREATE VIEW vTecnici AS
  SELECT IdTecnico, NomeTecnico FROM tTecnici;

CREATE VIEW vComp AS
  SELECT IdCatalogo, ModelloComponente, TipoComponente, MarcaComponente, Memoria, Ambito
  FROM tCataloghi;

-- Modelli di trasmettitore.
CREATE VIEW vRadio AS
  SELECT IdCatalogo, MarcaComponente, ModelloComponente
  FROM tCataloghi WHERE Trasmettitore = 1;

CREATE VIEW vImp AS
  SELECT i.IdImpianto, i.NomeImpianto, i.CittaImpianto, i.IdUtente, u.Nome AS ProprietarioImpianto
  FROM tImpianti i LEFT JOIN tUtenti u ON u.IdUtente = i.IdUtente;

-- Impianti a cui associare i ricevitori.
CREATE VIEW vImpAss AS
  SELECT IdImpianto, NomeImpianto, CittaImpianto, IdUtente FROM tImpianti;

-- Ricevitori (moduli memoria): modello con memoria a catalogo o tipo di memoria impostato.
CREATE VIEW vMemAss AS
  SELECT c.IdComponente, c.IdImpianto, c.ReceiverName, c.TipoMemoria, c.OpMode, c.SiteID, i.IdUtente
  FROM tComponenti c
  LEFT JOIN tCataloghi k ON k.IdCatalogo = c.IdCatalogo
  LEFT JOIN tImpianti i ON i.IdImpianto = c.IdImpianto
  WHERE k.Memoria = 1 OR c.TipoMemoria IS NOT NULL;

-- Ricevitori con SiteID (modo protetto), per i tasti di frmTX004; IdUtente = gestore dell'impianto.
CREATE VIEW vRXBtn AS
  SELECT c.SiteID, c.ReceiverName AS "Modulo Memoria", i.NomeImpianto, i.IdUtente
  FROM tComponenti c LEFT JOIN tImpianti i ON i.IdImpianto = c.IdImpianto
  WHERE c.SiteID IS NOT NULL AND c.SiteID <> '';

-- Trasmettitori memorizzati nei ricevitori, con il SiteID del ricevitore.
CREATE VIEW vTXofSiteID AS
  SELECT r.CodiceRadio, r.Priorita, r.DatiUtente, c.SiteID
  FROM tRadiocomandi r JOIN tComponenti c ON c.IdComponente = r.IdComponente;

-- Trasmettitori di un ricevitore da esportare in CSV.
CREATE VIEW vExpTX AS
  SELECT r.IdComponente, r.CodiceRadio, r.IdProgressivo, r.ConfigCanali, k.ModelloComponente,
         r.DatiUtente, r.NoteRadio, r.Priorita
  FROM tRadiocomandi r LEFT JOIN tCataloghi k ON k.IdCatalogo = r.IdCatalogo;

-- ---------- Dati iniziali ----------
-- Un solo utente (Program.cs salta il controllo della chiave del database finché gli utenti sono uno).
-- Accesso: admin / admin.
INSERT INTO tUtenti (IdUtente, Nome, PWD, EMail, Ruolo) VALUES
  (1, 'admin', 'mQfuHWzzzc7Ow97tdcscTQPi1+6aLHjGh0S9+fVP5XDdz/NDM7DuhSbMeSsM+u1zKCCJfhTK0fdYoKyf9vYvkAizBDnavLhvCD5vjw6YTa9V3JCKT65xcEu+r8kqXJtY', 'admin@localhost', 'Admin');

INSERT INTO tValute (Valuta) VALUES ('EUR'), ('USD'), ('CHF');

INSERT INTO tStati (IdStato, Stato) VALUES (1, 'Italia');
INSERT INTO tComuni (IdComune, Comune, Provincia, CAP, IdStato) VALUES (1, 'Roma', 'RM', '00100', 1);

INSERT INTO tOpzioni (IdUtente, COM, Citta, IdComune, Valuta, PercorsoDati) VALUES
  (1, '/dev/ttyS_COM1', NULL, NULL, 'EUR', NULL);

-- Catalogo: il trasmettitore 'Default' che frmTX004 assegna ai trasmettitori nuovi, un ricevitore,
-- una voce 'Privato' per la griglia componenti e la voce 913 delle chiavi master / codici fissi.
INSERT INTO tCataloghi (IdCatalogo, IdPriledor, Ambito, TipoComponente, MarcaComponente, ModelloComponente, DescrComponente, Memoria, Trasmettitore, Obsoleto, NomeImmagine) VALUES
  (1, 'TX001', 'Default', 'Trasmettitore', 'Generico', 'TX 4 canali', 'Trasmettitore a 4 canali', 0, 1, 0, NULL),
  (2, 'RX001', 'Default', 'Ricevitore', 'Generico', 'RX memoria', 'Ricevitore con modulo memoria', 1, 0, 0, NULL),
  (3, 'ACC001', 'Privato', 'Accessorio', 'Generico', 'Lampeggiante', 'Lampeggiante a LED', 0, 0, 0, NULL),
  (913, 'MK913', 'Sistema', 'Trasmettitore', 'Generico', 'Chiave master', 'Chiave master / codice fisso', 0, 1, 0, NULL);

COMMIT;
