/*
 * Game-over event of type "GameOverEvent" carrying the final score and the death effect's
 * duration, both fixed at construction.
 */
namespace Events
{
    public class GameOverEvent : Event
    {
        public const string TYPE = "GameOverEvent";
        public int Score { get; private set; }
        public float DeathEffectDuration { get; private set; }

        public GameOverEvent(int score, float deathEffectDuration) : base(TYPE)
        {
            Score = score;
            DeathEffectDuration = deathEffectDuration;
        }
    }
}
