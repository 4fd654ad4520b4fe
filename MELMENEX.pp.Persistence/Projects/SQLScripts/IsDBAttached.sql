-- master: is a database of this name attached? RETURN 0 = attached, 1 = not attached.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'IsDBAttached' AND type = 'P')
	DROP PROCEDURE IsDBAttached
GO
CREATE PROCEDURE IsDBAttached
	@Name nvarchar(255)
AS
	IF EXISTS (SELECT * FROM sysdatabases WHERE name = @Name)
		RETURN 0
	RETURN 1
GO
