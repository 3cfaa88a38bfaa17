/*
 * A serializable name and value pair that renders as "Name: Value". The parameterless constructor
 * leaves both values null.
 */
using System.Runtime.Serialization;

[DataContract]
public class MachineLearningModelData
{
    public MachineLearningModelData(string key, string v)
    {
        this.Name = key;
        this.Value = v;
    }
    public MachineLearningModelData()
    { }

    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public string Value { get; set; }
    public override string ToString()
    {
        // A null part renders as empty text; for example, Name "a" with a null Value gives "a: ".
        return Name + ": " + Value;
    }
}
