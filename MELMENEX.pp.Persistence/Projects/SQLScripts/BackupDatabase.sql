-- master: saves the project database @Name (the state that RestoreDatabase brings back).
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'BackupDatabase' AND type = 'P')
	DROP PROCEDURE BackupDatabase
GO
CREATE PROCEDURE BackupDatabase
	@Name nvarchar(255)
AS
	DECLARE @File nvarchar(512)
	SET @File = CONCAT(@Name, N'.bak')
	BACKUP DATABASE @Name TO DISK = @File WITH INIT
GO
