// Stand-in for the Fable.React package, which no registry here serves: only the type
// Fable.React.Props.HTMLAttr that Form.cs uses, as an F# union with its structural
// equality, hashing and %A text. One case carries an attribute's name and its value.
namespace Fable.React.Props

type HTMLAttr =
    | Attr of string * string
