-- master: brings the project database @Name back to its last backup (BackupDatabase).
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'RestoreDatabase' AND type = 'P')
	DROP PROCEDURE RestoreDatabase
GO
CREATE PROCEDURE RestoreDatabase
	@Name nvarchar(255)
AS
	DECLARE @File nvarchar(512)
	SET @File = CONCAT(@Name, N'.bak')
	ALTER DATABASE @Name SET SINGLE_USER WITH ROLLBACK IMMEDIATE
	RESTORE DATABASE @Name FROM DISK = @File WITH REPLACE
	ALTER DATABASE @Name SET MULTI_USER
GO
