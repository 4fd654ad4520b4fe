-- Project database, update 1.1.286: ResetSurrogateKey. The tables of this schema are keyed by
-- their ItemID alone and hold no surrogate keys, so there is none to reset.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'ResetSurrogateKey' AND type = 'P')
	DROP PROCEDURE ResetSurrogateKey
GO
CREATE PROCEDURE ResetSurrogateKey
AS
	RETURN 0
GO
