-- Project database, update 1.1.286: DisableTrigger @Cmd = 'DISABLE' | 'ENABLE'. This schema has
-- no triggers (no surrogate keys, see ResetSurrogateKeys.sql), so there is nothing to switch;
-- another command is refused.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'DisableTrigger' AND type = 'P')
	DROP PROCEDURE DisableTrigger
GO
CREATE PROCEDURE DisableTrigger
	@Cmd nvarchar(10)
AS
	IF @Cmd <> N'DISABLE' AND @Cmd <> N'ENABLE'
		RAISERROR('DisableTrigger: unknown command %s', 16, 1, @Cmd)
GO
