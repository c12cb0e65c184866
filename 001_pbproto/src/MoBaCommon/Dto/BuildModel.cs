/*
 * Extends DogModel with an Agressire flag, a Rebirth flag and a RebirthTime count; the
 * parameterless constructor leaves these at false, false and 0.
 */
namespace MoBaCommon.Dto
{
    public class BuildModel : DogModel
    {
        public bool Agressire { get; set;}
        public bool Rebirth { get; set;}
        public int RebirthTime { get; set;}

        public BuildModel()
        {

        }

        /// <summary>
        /// Hands the eight shared values to the DogModel constructor first, then stores the three
        /// values this class adds.
        /// </summary>
        public BuildModel(ulong id, int typeId, int team, int maxHp, int attack, int defense, double attackDistance, string name, bool agressire, bool rebirth, int rebirthTime) : base(id, typeId, team, maxHp, attack, defense, attackDistance, name)
        {
            Agressire = agressire;
            Rebirth = rebirth;
            RebirthTime = rebirthTime;
        }
    }
}
