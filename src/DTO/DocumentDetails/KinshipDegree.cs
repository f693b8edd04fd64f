namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Степень родства.
    /// </summary>
    public enum KinshipDegree
    {
        /// <summary>
        /// Ребенок
        /// </summary>
        Kid = 0,

        /// <summary>
        /// Супруг(а)
        /// </summary>
        Spouse = 1,

        /// <summary>
        /// Член семьи
        /// </summary>
        FamilyMember = 2
    }
}
