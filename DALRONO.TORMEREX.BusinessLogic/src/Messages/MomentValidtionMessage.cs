/*
 * Carries one string property, _validateFieldName, as a plain data object.
 */
namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
   public class MomentValidtionMessage
    {
        public string _validateFieldName { get; set; }
    }
}
