/*
 * Declares the two callback shapes that receive a sender and an IDescription, the second returning
 * a bool, and the DevProgOptions integer values.
 */
namespace MELMENEX.pp.BLogic
{
    #region ChangedPropertyDelegate

    public delegate void ChangedPropertyDelegate(object sender, IDescription description);

    #endregion

    #region ClientCancelDelegate

    public delegate bool ClientCancelDelegate(object sender, IDescription description);

    #endregion

    #region DevProgOptions

    public enum DevProgOptions : int
    {
        dpoRemote = 0,
        dpoLocal = 1,
        dpoDumpImageOnly = 2,
        dpoAddress = 16,
        dpoRepeater = 32,
        dpoComplete = 256,
        dpoDifferential = 512,
        /// <summary>
        /// Equals dpoComplete plus dpoDifferential (256 + 512).
        /// </summary>
        dpoApplication = 768
    }

    #endregion
}
