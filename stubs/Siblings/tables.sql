-- Stand-in DDL for tables of other modules that only the Asset Valuation module's given SQL reads
-- (AssetValuationFunctions.GetOpenServiceRequests and GetOpenInspections), with just the columns that
-- SQL names. WorkManagement.HISTORY is made from the WorkOrder stand-in's schema instead.
CREATE SCHEMA IF NOT EXISTS CRM;
CREATE TABLE IF NOT EXISTS CRM.CUSTPROB (
	SERVNO integer,
	COMPKEY integer,
	INSPDTTM timestamp
);

CREATE SCHEMA IF NOT EXISTS AssetManagement;
CREATE TABLE IF NOT EXISTS AssetManagement.ASSETINSPECTION (
	COMMONKEY integer,
	COMPKEY integer,
	COMPDTTM timestamp
);
