//The species levels; LAST is their count and bounds the per-species save arrays
public enum AnimalLevel
{
    LAST = 40
}
