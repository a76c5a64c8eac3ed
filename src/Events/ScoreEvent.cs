/*
 * Event of type "ScoreEvent" carrying an integer score that is fixed at construction.
 */
namespace Events
{
    public class ScoreEvent : Event
    {
        public static readonly string TYPE = "ScoreEvent";
        
        public int Score { get; private set; }

        public ScoreEvent(int score) : base(TYPE)
        {
            Score = score;
        }
    }
}
