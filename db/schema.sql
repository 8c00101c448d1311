DROP SCHEMA IF EXISTS CRM CASCADE;
CREATE SCHEMA IF NOT EXISTS CRM;
DROP SCHEMA IF EXISTS CORE CASCADE;
CREATE SCHEMA CORE;

-- ServiceRequestAttachments
CREATE TABLE CRM.ATTCHMTCUST (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  ATTCHMTKEY integer NOT NULL,
  DEFATTCHMT varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  SERVNO integer NOT NULL,
  PRIMARY KEY (ATTCHMTKEY, SERVNO)
);

-- ServiceRequestInspectionAttachments
CREATE TABLE CRM.ATTCHMTSRINSP (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  ATTCHMTKEY integer NOT NULL,
  DEFATTCHMT varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  SERVNO integer NOT NULL,
  PRIMARY KEY (ATTCHMTKEY, SERVNO)
);

-- CustomerCall
CREATE TABLE CRM.CUSTCALL (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CALLDTTM timestamp,
  DURATION integer,
  COMMENTS text,
  COMMENTS_SEARCH varchar(2000),
  CNTCTKEY integer,
  CSTCALKEY integer NOT NULL,
  INITCALL varchar(1),
  PRIMCALL varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  SERVNO integer,
  TAKENBY varchar(12),
  PRIMARY KEY (CSTCALKEY)
);
CREATE SEQUENCE CRM.ZEQ_CUSTCALL START 2;
INSERT INTO CRM.CUSTCALL (CSTCALKEY) VALUES (1);

-- ServiceRequestLog
CREATE TABLE CRM.CUSTLOG (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  COMMENTS text,
  COMMENTS_SEARCH varchar(2000),
  CUSTLOGKEY integer NOT NULL,
  MODBY varchar(30),
  MODDTTM timestamp,
  LOGBY varchar(12),
  LOGFRDTTM timestamp,
  LOGTODTTM timestamp,
  LOGTYPE varchar(10),
  SERVNO integer,
  PRIMARY KEY (CUSTLOGKEY)
);
CREATE SEQUENCE CRM.ZEQ_CUSTLOG START 2;
INSERT INTO CRM.CUSTLOG (CUSTLOGKEY) VALUES (1);

-- ServiceRequest
CREATE TABLE CRM.CUSTPROB (
  ACCTKEY integer,
  ADDBY varchar(30),
  ADDDTTM timestamp,
  ADDRKEY integer,
  APKEY integer,
  AREA varchar(10),
  COMPKEY integer,
  BUDGETKEY integer,
  BGTNO varchar(24),
  BLDGFLOOR integer,
  BLDGROOM integer,
  CLERICDTTM timestamp,
  COMMENTS text,
  COMMENTS_SEARCH varchar(2000),
  INSPDAYS smallint,
  DISTRICT varchar(10),
  SUSPDTTM timestamp,
  EMAILNOTICE varchar(1),
  ASSETINSPFLAG varchar(1),
  CASEFLAG varchar(1),
  INWORKFLAG varchar(1),
  OOCFLAG varchar(1),
  WOFLAG varchar(1),
  INSPHRS smallint,
  IMPACT integer,
  INCDTDTTM timestamp,
  PROBDTTM timestamp,
  INSPDTTM timestamp,
  STDUEDTTM timestamp,
  INSPECTR varchar(12),
  ASGNFLAG varchar(1),
  CUSTFLAG varchar(1),
  MOBILE varchar(1),
  RESFLAG varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  DISTFROMFT double precision,
  DISTFROMM double precision,
  DISTTOFT double precision,
  DISTTOM double precision,
  SERVLINK integer,
  LOC varchar(300),
  MAPNO varchar(14),
  INSPMINS smallint,
  MOBILEDTTM timestamp,
  MOBILEEMP varchar(12),
  MOREWORK varchar(1),
  QTYCALLS smallint,
  PRCLKEY integer,
  PRI varchar(10),
  PROJ varchar(10),
  PROPKEY integer,
  REFNO varchar(20),
  PROB integer,
  RESCODE varchar(10),
  RESDUEDTTM timestamp,
  RESDTTM timestamp,
  RESP varchar(10),
  SCHDUEDTTM timestamp,
  SCDCMPDTTM timestamp,
  SCHEDDTTM timestamp,
  SERVNO integer NOT NULL,
  SEVERITY integer,
  SRC varchar(10),
  SRTYPE varchar(4),
  STARTDTTM timestamp,
  SUBAREA varchar(10),
  TAKENBY varchar(12),
  INSPFLAG varchar(1),
  XCOORDINATE double precision,
  YCOORDINATE double precision,
  ZCOORDINATE double precision,
  PRIMARY KEY (SERVNO)
);
CREATE SEQUENCE CRM.ZEQ_CUSTPROB START 2;
INSERT INTO CRM.CUSTPROB (SERVNO) VALUES (1);

-- ServiceRequestQueryOptions
CREATE TABLE CRM.CUSTSTAT (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  ASGNFLAG varchar(1),
  INSPFLAG varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  STATCODE varchar(20),
  OVERDUFLAG varchar(1),
  RESFLAG varchar(1),
  SCHEDFLAG varchar(1),
  SERVICEREQUESTOPTIONSKEY integer NOT NULL,
  STARTFLAG varchar(1),
  PRIMARY KEY (SERVICEREQUESTOPTIONSKEY)
);
CREATE SEQUENCE CRM.ZEQ_CUSTSTAT START 2;
INSERT INTO CRM.CUSTSTAT (SERVICEREQUESTOPTIONSKEY) VALUES (1);

-- DetailPage
CREATE TABLE CRM.DETAILPAGE (
  ACCESSIDADD integer,
  ACCESSIDUPDATE integer,
  ACCESSIDVIEW integer,
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CLASSDESC varchar(300),
  CLASSNAME varchar(300),
  DETAILPAGEKEY integer NOT NULL,
  DISPLAYONLOAD varchar(1),
  DISPLAYORDER integer,
  EFFECTIVEDATE timestamp,
  EVENTHANDLER integer,
  EXPIREDATE timestamp,
  MODBY varchar(30),
  MODDTTM timestamp,
  TABPANEID varchar(50),
  PRIMARY KEY (DETAILPAGEKEY)
);
CREATE SEQUENCE CRM.ZEQ_DETAILPAGE START 2;
INSERT INTO CRM.DETAILPAGE (DETAILPAGEKEY) VALUES (1);

-- ContractorInspectionCost
CREATE TABLE CRM.ICSTCONT (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  RATE numeric,
  COMMENTS varchar(300),
  CTRACTKEY integer,
  CTRACLIKEY integer,
  CONTACT integer,
  RATEKEY integer,
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  USAGE double precision,
  MODBY varchar(30),
  MODDTTM timestamp,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTCONT START 2;
INSERT INTO CRM.ICSTCONT (COSTKEY) VALUES (1);

-- FleetEquipmentInspectionCost
CREATE TABLE CRM.ICSTFEQ (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  EQTYPE varchar(10),
  EQKEY integer,
  MODBY varchar(30),
  MODDTTM timestamp,
  OPERATOR varchar(12),
  USAGE double precision,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTFEQ START 2;
INSERT INTO CRM.ICSTFEQ (COSTKEY) VALUES (1);

-- LaborInspectionCost
CREATE TABLE CRM.ICSTLABR (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  BNFTMULT numeric,
  BNFTRATE numeric,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  CREWTYPE varchar(10),
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  EMPID varchar(12),
  HRLYADJ numeric,
  USAGE double precision,
  JOBCLASS varchar(10),
  MODBY varchar(30),
  MODDTTM timestamp,
  PAYTYPE varchar(10),
  RATE numeric,
  RATEADD numeric,
  RATEMULT numeric,
  RESPONSIBILITY varchar(10),
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTLABR START 2;
INSERT INTO CRM.ICSTLABR (COSTKEY) VALUES (1);

-- MaterialInspectionCost
CREATE TABLE CRM.ICSTPART (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  DIRSHPTRN integer,
  MODBY varchar(30),
  MODDTTM timestamp,
  PRTKEY integer,
  USAGE double precision,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  STKKEY integer,
  TOTCOST numeric,
  TRNNO integer,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTPART START 2;
INSERT INTO CRM.ICSTPART (COSTKEY) VALUES (1);

-- PlantEquipmentInspectionCost
CREATE TABLE CRM.ICSTPEQ (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  EQTYPE varchar(10),
  EQKEY integer,
  MODBY varchar(30),
  MODDTTM timestamp,
  OPERATOR varchar(12),
  USAGE double precision,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTPEQ START 2;
INSERT INTO CRM.ICSTPEQ (COSTKEY) VALUES (1);

-- ToolInspectionCost
CREATE TABLE CRM.ICSTTOOL (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTM timestamp,
  CHRGDTTMTO timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  MODBY varchar(30),
  MODDTTM timestamp,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOOLCODE varchar(10),
  TOTCOST numeric,
  USAGE double precision,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTTOOL START 2;
INSERT INTO CRM.ICSTTOOL (COSTKEY) VALUES (1);

-- VehicleInspectionCost
CREATE TABLE CRM.ICSTVEH (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  MODBY varchar(30),
  MODDTTM timestamp,
  OPERATOR varchar(12),
  USAGE double precision,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  VEHKEY integer,
  VEHTYPE varchar(10),
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTVEH START 2;
INSERT INTO CRM.ICSTVEH (COSTKEY) VALUES (1);

-- ExtraItemInspectionCost
CREATE TABLE CRM.ICSTXTRA (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHRGDTTMTO timestamp,
  CHRGDTTM timestamp,
  COMMENTS varchar(300),
  COSTKEY integer NOT NULL,
  DSTBGTKEY integer,
  DSTBGTNO varchar(24),
  EXTRAITEM varchar(10),
  MODBY varchar(30),
  MODDTTM timestamp,
  USAGE double precision,
  RATE numeric,
  SERVNO integer,
  SRCBGTKEY integer,
  SRCBGTNO varchar(24),
  TOTCOST numeric,
  PRIMARY KEY (COSTKEY)
);
CREATE SEQUENCE CRM.ZEQ_ICSTXTRA START 2;
INSERT INTO CRM.ICSTXTRA (COSTKEY) VALUES (1);

-- IncidentServiceRequest
CREATE TABLE CRM.IncidentServiceRequest (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  INCIDENT integer,
  INCIDENTSRKEY integer NOT NULL,
  MODBY varchar(30),
  MODDTTM timestamp,
  SERVICEREQUEST integer,
  PRIMARY KEY (INCIDENTSRKEY)
);
CREATE SEQUENCE CRM.ZEQ_IncidentServiceRequest START 2;
INSERT INTO CRM.IncidentServiceRequest (INCIDENTSRKEY) VALUES (1);

-- KnowledgeBaseCategory
CREATE TABLE CRM.KBCATEGORY (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CATKEY integer NOT NULL,
  CATNAME varchar(30),
  MODBY varchar(30),
  MODDTTM timestamp,
  PARENT integer,
  PRIMARY KEY (CATKEY)
);
CREATE SEQUENCE CRM.ZEQ_KBCATEGORY START 2;
INSERT INTO CRM.KBCATEGORY (CATKEY) VALUES (1);

-- KnowledgeBase
CREATE TABLE CRM.KNOWBASE (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  KBDATA varchar(300),
  CATEGORY integer,
  KBDESC varchar(300),
  KBGRP varchar(10),
  KBKEY integer NOT NULL,
  MODBY varchar(30),
  MODDTTM timestamp,
  VIEWDTTM timestamp,
  VIEWCT integer,
  KBTEXT text,
  KBTEXT_SEARCH varchar(2000),
  KBTYPE integer,
  PRIMARY KEY (KBKEY)
);
CREATE SEQUENCE CRM.ZEQ_KNOWBASE START 2;
INSERT INTO CRM.KNOWBASE (KBKEY) VALUES (1);

-- ServiceRequestTypeMailingList
CREATE TABLE CRM.MAILLIST (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  EMPID varchar(12),
  MODBY varchar(30),
  MODDTTM timestamp,
  ASSIGNNOTICE varchar(1),
  INSPECTNOTICE varchar(1),
  RESOLVENOTICE varchar(1),
  SCHEDNOTICE varchar(1),
  PROBKEY integer,
  MAILLISTKEY integer NOT NULL,
  PRIMARY KEY (MAILLISTKEY)
);
CREATE SEQUENCE CRM.ZEQ_MAILLIST START 2;

-- ServiceRequestType
CREATE TABLE CRM.PROBDEFN (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  ALLOWASSETINSP varchar(1),
  ALLOWCASE varchar(1),
  ALLOWOOC varchar(1),
  ALLOWWORKORDER varchar(1),
  ASSETINSPTYPE integer,
  ASSETTYPE integer,
  AUTORES integer,
  CASERES varchar(10),
  CASETYPE integer,
  CATEGORY integer,
  CHECKDUPLICATELOCALONLY varchar(1),
  CHKDUPFLG varchar(1),
  CORRPROCESSSETUP integer,
  CREATEDINLASTXMIN integer,
  INSPDAYS integer,
  DETAILPAGE varchar(256),
  SUSPDAYS smallint,
  SUSPHRS smallint,
  DPDESC varchar(300),
  EFFDATE timestamp,
  EXPDATE timestamp,
  GISICON varchar(255),
  INSPHRS integer,
  HOWTOCREATECASE varchar(1),
  HOWTOCREATEINSP varchar(1),
  HOWTOCREATEOOC varchar(1),
  HOWTOCREATEWO varchar(1),
  INCLACCTNUMINOOC varchar(1),
  INCLADDRINCASE varchar(1),
  INCLADDRINWO varchar(1),
  INCLASSETININSP varchar(1),
  INCLASSETINWO varchar(1),
  INCLCOMMENTSINCASE varchar(1),
  INCLCOMMENTSININSP varchar(1),
  INCLCOMMENTSINOOC varchar(1),
  INCLCOMMENTSINWO varchar(1),
  INCLCONTACTINCASE varchar(1),
  INCLCONTACTINWO varchar(1),
  INCLLOCINCASE varchar(1),
  INCLLOCINWO varchar(1),
  HOLIDAY varchar(1),
  INSPCTRTY varchar(10),
  FLLWBYBUS varchar(1),
  INSPRES varchar(10),
  INTAKE text,
  INTAKE_SEARCH varchar(2000),
  ACCTFLAG varchar(1),
  ADDRREQD varchar(1),
  ASSETREQD varchar(1),
  CALLERFLG varchar(1),
  CUSTFLAG varchar(1),
  MODBY varchar(30),
  MODDTTM timestamp,
  METERRESCODE varchar(10),
  METERSERVSTAT varchar(10),
  INSPMINS integer,
  INSPECTORNOTICE varchar(1),
  LOGGEDPERSONNOTICE varchar(1),
  ASSIGNNOTICE varchar(1),
  INSPECTNOTICE varchar(1),
  RESOLVENOTICE varchar(1),
  SCHEDNOTICE varchar(1),
  NOTIFYCUSTOMER varchar(1),
  OOCRES varchar(10),
  OOCTYPE integer,
  OVERRIDEGLOBALSETTINGFLG varchar(1),
  PRNUSGHIST varchar(1),
  PRI varchar(10),
  PROJECT varchar(10),
  PROBDESC varchar(300),
  PROBCODE varchar(16),
  PROBGRP varchar(10),
  PROBKEY integer NOT NULL,
  RESDAYS smallint,
  RESHRS smallint,
  POOLKEY integer,
  RESP varchar(10),
  SAMEREQUESTTYPEFLG varchar(1),
  SCHEDDAYS smallint,
  SCHEDHRS smallint,
  SEARCHRADIUS double precision,
  SERVREQASSETTYPE integer,
  SHOWUSAGEDETAILS varchar(1),
  STDRES varchar(10),
  STANDARDWORKORDERKEY integer,
  STARTDAYS smallint,
  STARTHRS smallint,
  WEEKDAY varchar(1),
  WEEKEND varchar(1),
  WHENTOCREATECASE varchar(1),
  WHENTOCREATEINSP varchar(1),
  WHENTOCREATEOOC varchar(1),
  WHENTOCREATEWO varchar(1),
  WOACTIVITY integer,
  WORES varchar(10),
  PRIMARY KEY (PROBKEY)
);
CREATE SEQUENCE CRM.ZEQ_PROBDEFN START 2;
INSERT INTO CRM.PROBDEFN (PROBKEY) VALUES (1);

-- ServiceRequestTypeGlobalSetting
CREATE TABLE CRM.PROBDEFNGLOBAL (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CHECKDUPLICATELOCALONLY varchar(1),
  CHKDUPFLG varchar(1),
  CORRPROCESSSETUP integer,
  CREATEDINLASTXMIN integer,
  MODBY varchar(30),
  MODDTTM timestamp,
  NOTIFYCUSTOMER varchar(1),
  PROBDEFNGLOBALKEY integer NOT NULL,
  RESOLVELINKEDREQUESTS varchar(1),
  SAMEREQUESTTYPEFLG varchar(1),
  SEARCHRADIUS double precision,
  PRIMARY KEY (PROBDEFNGLOBALKEY)
);
CREATE SEQUENCE CRM.ZEQ_PROBDEFNGLOBAL START 2;
INSERT INTO CRM.PROBDEFNGLOBAL (PROBDEFNGLOBALKEY) VALUES (1);

-- RequestTypeCategory
CREATE TABLE CRM.REQTYPCAT (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CATKEY integer NOT NULL,
  CATNAME varchar(30),
  MODBY varchar(30),
  MODDTTM timestamp,
  PARENT integer,
  PRIMARY KEY (CATKEY)
);
CREATE SEQUENCE CRM.ZEQ_REQTYPCAT START 2;
INSERT INTO CRM.REQTYPCAT (CATKEY) VALUES (1);

-- ServiceRequestImpact
CREATE TABLE CRM.SERVICEREQUESTIMPACT (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CODE varchar(50),
  DESCRIPT varchar(300),
  EFFDATE timestamp,
  EXPDATE timestamp,
  MODBY varchar(30),
  MODDTTM timestamp,
  SCORE integer,
  SERVICEREQUESTIMPACTKEY integer NOT NULL,
  PROBKEY integer,
  PRIMARY KEY (SERVICEREQUESTIMPACTKEY)
);
CREATE SEQUENCE CRM.ZEQ_SERVICEREQUESTIMPACT START 2;
INSERT INTO CRM.SERVICEREQUESTIMPACT (SERVICEREQUESTIMPACTKEY) VALUES (1);

-- ServiceRequestSeverity
CREATE TABLE CRM.SERVICEREQUESTSEVERITY (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  CODE varchar(50),
  DESCRIPT varchar(300),
  EFFDATE timestamp,
  EXPDATE timestamp,
  MODBY varchar(30),
  MODDTTM timestamp,
  SCORE integer,
  SERVICEREQUESTSEVERITYKEY integer NOT NULL,
  PROBKEY integer,
  PRIMARY KEY (SERVICEREQUESTSEVERITYKEY)
);
CREATE SEQUENCE CRM.ZEQ_SERVICEREQUESTSEVERITY START 2;
INSERT INTO CRM.SERVICEREQUESTSEVERITY (SERVICEREQUESTSEVERITYKEY) VALUES (1);

-- ServiceRequestInspection
CREATE TABLE CRM.SRINSP (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  COMPDTTM timestamp,
  INSPECTR varchar(12),
  MODBY varchar(30),
  MODDTTM timestamp,
  RESP varchar(10),
  SERVNO integer,
  SRINSPKEY integer NOT NULL,
  STARTDTTM timestamp,
  PRIMARY KEY (SRINSPKEY)
);
CREATE SEQUENCE CRM.ZEQ_SRINSP START 2;
INSERT INTO CRM.SRINSP (SRINSPKEY) VALUES (1);

-- ServiceRequestTypeDetailPage
CREATE TABLE CRM.SRTDETAILPAGE (
  ADDBY varchar(30),
  ADDDTTM timestamp,
  DETAILPAGEKEY integer,
  MODBY varchar(30),
  MODDTTM timestamp,
  SRTYPE integer,
  SRTDETAILPAGEKEY integer NOT NULL,
  PRIMARY KEY (SRTDETAILPAGEKEY)
);
CREATE SEQUENCE CRM.ZEQ_SRTDETAILPAGE START 2;
INSERT INTO CRM.SRTDETAILPAGE (SRTDETAILPAGEKEY) VALUES (1);

-- Core.Attachments.Attachment
CREATE TABLE CORE.ATTCHMT (ATTCHMTKEY integer NOT NULL, PRIMARY KEY (ATTCHMTKEY));
CREATE SEQUENCE CORE.ZEQ_ATTCHMT START 2;
INSERT INTO CORE.ATTCHMT (ATTCHMTKEY) VALUES (1);
