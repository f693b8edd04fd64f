namespace Demands.DTO.Command
{
    /// <summary>
    /// Реквизиты команды регистрации события возврата корреспонденции.
    /// </summary>
    public class RegisterReturnCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {

    }
}
