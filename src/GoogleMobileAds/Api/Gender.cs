namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender constants to be used with 
    /// <see cref="GoogleMobileAds.Api.AdRequest.Builder.setGender(Gender)">
    /// AdRequest.Builder.setGender(Gender)
    /// </see>/>
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The unknown gender, will cause request to not include gender information.
        /// </summary>
        Unknown = 0, // AdRequest.GENDER_UNKNOWN

        /// <summary>
        /// Constant used to specify Male users in setGender().
        /// </summary>
        Male = 1, // AdRequest.GENDER_MALE

        /// <summary>
        /// Constant used to specify Female users in setGender().
        /// </summary>
        Female = 2 // AdRequest.GENDER_FEMALE
    }
}
