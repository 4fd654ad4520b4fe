-- master: copies the project database @DBName to a new database <@CopyDBName>___<GUID> in the
-- file <@CopyDBNamePath>\<new name>.mdf. Returns one row: the new name.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'SaveAs' AND type = 'P')
	DROP PROCEDURE SaveAs
GO
CREATE PROCEDURE SaveAs
	@DBName nvarchar(255),
	@CopyDBName nvarchar(255),
	@CopyDBNamePath nvarchar(255),
	@TemplatePath nvarchar(255)
AS
	DECLARE @NewDBName nvarchar(255)
	DECLARE @Copy nvarchar(512)
	DECLARE @File nvarchar(512)
	SET @NewDBName = CONCAT(@CopyDBName, N'___', CAST(NEWID() AS nvarchar(36)))
	SET @Copy = CONCAT(@NewDBName, N'.bak')
	SET @File = CONCAT(@CopyDBNamePath, N'\', @NewDBName, N'.mdf')
	BACKUP DATABASE @DBName TO DISK = @Copy WITH INIT
	RESTORE DATABASE @NewDBName FROM DISK = @Copy WITH MOVE N'Project' TO @File
	SELECT @NewDBName AS NewDBName
GO
