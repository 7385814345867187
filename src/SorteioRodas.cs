/*
 * Holds game state as plain values for five numbered groups. Each group has a min/max pair of ints
 * and seventeen int slots, and each slot has an int image id, a Sprite, an int color and an
 * image-name string. Every private field is reached through a public property whose getter returns
 * the field and whose setter stores the value unchanged, with no checks or side effects. The
 * constructor writes 0 to twenty slots, and every other member starts at the C# default: 0 for
 * ints, null for the Sprite and string fields. No member links to another, so the caller must keep
 * any agreement between them; the UnityEngine import supplies the Sprite type.
 */
using UnityEngine;

/// <summary>
/// Derives only from object, so it is made with new and is not an engine component. It has no
/// engine callbacks, and nothing in it runs unless a caller reads or writes a property.
/// </summary>
public class SorteioRodas{
	
	/// <summary>
	/// Lower bound stored for group 1. Being private, outside code reaches it only through
	/// roda_1_min, and no code here compares it with _roda_1_max or with the group's seventeen
	/// slots.
	/// </summary>
	private int _roda_1_min;
	/// <summary>
	/// Upper bound for group 1, 0 until set. Nothing enforces min &lt;= max, so a state such as min
	/// 10 and max 2 is kept exactly as written.
	/// </summary>
	private int _roda_1_max;
	/// <summary>
	/// Groups 2 to 5 repeat the same min/max pair. Each pair is independent, so writing group 2's
	/// bounds leaves every other group's bounds unchanged.
	/// </summary>
	private int _roda_2_min;
	private int _roda_2_max;
	/// <summary>
	/// Group 3's bounds, like every pair here, start at 0 and 0, so a read before any write returns
	/// both as 0.
	/// </summary>
	private int _roda_3_min;
	private int _roda_3_max;
	/// <summary>
	/// The middle digit of the name is the only link between these group 4 bounds and the slots
	/// _roda_4_1 to _roda_4_17; no code ties them together.
	/// </summary>
	private int _roda_4_min;
	private int _roda_4_max;
	/// <summary>
	/// Last bounds pair. There is no sixth group and no indexer, so code that picks a group by
	/// number must map 1 to 5 onto these names itself.
	/// </summary>
	private int _roda_5_min;
	private int _roda_5_max;
	
	/// <summary>
	/// First of seventeen int slots for group 1, _roda_1_1 to _roda_1_17. The same group and slot
	/// numbers reappear in the _id_image, _image, _image_nome and _color fields below, so _roda_1_5
	/// pairs with _roda_1_5_image by name only.
	/// </summary>
	private int _roda_1_1;
	/// <summary>
	/// Each slot is its own field rather than an array element, so there is no length to query and
	/// no out-of-range error. Code that wants slot n has to name it.
	/// </summary>
	private int _roda_1_2;
	private int _roda_1_3;
	private int _roda_1_4;
	private int _roda_1_5;
	private int _roda_1_6;
	private int _roda_1_7;
	private int _roda_1_8;
	/// <summary>
	/// Slots 9 to 17 of group 1 are not written by the constructor, but they still start at 0, as
	/// every int field does.
	/// </summary>
	private int _roda_1_9;
	private int _roda_1_10;
	private int _roda_1_11;
	private int _roda_1_12;
	private int _roda_1_13;
	private int _roda_1_14;
	private int _roda_1_15;
	private int _roda_1_16;
	/// <summary>
	/// Last group 1 slot. A caller that walks these slots by hand covers 17 per group, 85 across
	/// the five groups.
	/// </summary>
	private int _roda_1_17;
	
	/// <summary>
	/// Group 2 slots use the same 1 to 17 numbering. The constructor writes only slots 1 to 3; the
	/// other 14 keep the default 0.
	/// </summary>
	private int _roda_2_1;
	private int _roda_2_2;
	private int _roda_2_3;
	/// <summary>
	/// First group 2 slot the constructor skips. Its starting value is still 0, so the value alone
	/// can't tell a caller whether the slot was ever set.
	/// </summary>
	private int _roda_2_4;
	private int _roda_2_5;
	private int _roda_2_6;
	private int _roda_2_7;
	private int _roda_2_8;
	private int _roda_2_9;
	private int _roda_2_10;
	private int _roda_2_11;
	private int _roda_2_12;
	private int _roda_2_13;
	private int _roda_2_14;
	private int _roda_2_15;
	private int _roda_2_16;
	/// <summary>
	/// Last group 2 slot. Like every slot it accepts any int, negatives included, with no link to
	/// _roda_2_min or _roda_2_max.
	/// </summary>
	private int _roda_2_17;
	
	/// <summary>
	/// Group 3 slots, numbered 1 to 17 like the others. All 17 read 0 after construction, slots 1
	/// to 3 through explicit writes and the rest through the default.
	/// </summary>
	private int _roda_3_1;
	private int _roda_3_2;
	private int _roda_3_3;
	private int _roda_3_4;
	private int _roda_3_5;
	private int _roda_3_6;
	private int _roda_3_7;
	private int _roda_3_8;
	private int _roda_3_9;
	private int _roda_3_10;
	private int _roda_3_11;
	private int _roda_3_12;
	private int _roda_3_13;
	private int _roda_3_14;
	private int _roda_3_15;
	private int _roda_3_16;
	/// <summary>
	/// Last group 3 slot. Changing it has no effect on any other field, since no setter here writes
	/// more than its own field.
	/// </summary>
	private int _roda_3_17;
		
	/// <summary>
	/// Group 4 slots, with the same layout and the same constructor treatment as groups 2 and 3.
	/// </summary>
	private int _roda_4_1;
	private int _roda_4_2;
	private int _roda_4_3;
	private int _roda_4_4;
	private int _roda_4_5;
	private int _roda_4_6;
	private int _roda_4_7;
	private int _roda_4_8;
	private int _roda_4_9;
	private int _roda_4_10;
	private int _roda_4_11;
	private int _roda_4_12;
	private int _roda_4_13;
	private int _roda_4_14;
	private int _roda_4_15;
	private int _roda_4_16;
	/// <summary>
	/// Last group 4 slot, reached only through roda_4_17.
	/// </summary>
	private int _roda_4_17;
	
	/// <summary>
	/// Group 5 slots, the final block of seventeen. The constructor writes slots 1 to 3 of it last.
	/// </summary>
	private int _roda_5_1;
	private int _roda_5_2;
	private int _roda_5_3;
	private int _roda_5_4;
	private int _roda_5_5;
	private int _roda_5_6;
	private int _roda_5_7;
	private int _roda_5_8;
	private int _roda_5_9;
	private int _roda_5_10;
	private int _roda_5_11;
	private int _roda_5_12;
	private int _roda_5_13;
	private int _roda_5_14;
	private int _roda_5_15;
	private int _roda_5_16;
	/// <summary>
	/// Final int slot, the 85th of 5 groups times 17 slots.
	/// </summary>
	private int _roda_5_17;
		
	
	
	//Roda 1
	private int _roda_1_1_id_image;
	/// <summary>
	/// Holds a reference to a Sprite, null until set. The setter stores the reference itself, so
	/// the Sprite object is shared with whoever passed it in.
	/// </summary>
	private Sprite _roda_1_1_image;
	/// <summary>
	/// In slot 1 of each group the color is declared before the name, and in slots 2 to 17 after
	/// it. Field order affects no member here, since each field is reached only through its own
	/// property.
	/// </summary>
	private int _roda_1_1_color;
	/// <summary>
	/// Null until set. The constructor gives no _image_nome field a value, so a read before the
	/// first write returns null.
	/// </summary>
	private string _roda_1_1_image_nome;
			
	/// <summary>
	/// Image id for slot 1_2, 0 by default. Nothing here checks it against the Sprite or the name
	/// beside it, so the three can disagree if a caller updates only one.
	/// </summary>
	private int _roda_1_2_id_image;
	/// <summary>
	/// Two slots may hold the same Sprite object, and nothing here notices or prevents that.
	/// </summary>
	private Sprite _roda_1_2_image;
	private string _roda_1_2_image_nome;
	/// <summary>
	/// A color kept as a plain int rather than a Color struct. This class does not interpret the
	/// number and accepts any int.
	/// </summary>
	private int _roda_1_2_color;
	
	/// <summary>
	/// Slot 1_3's image fields are independent of the int slot _roda_1_3. Writing one leaves the
	/// other as it was.
	/// </summary>
	private int _roda_1_3_id_image;
	private Sprite _roda_1_3_image;
	private string _roda_1_3_image_nome;
	private int _roda_1_3_color;
	
	private int _roda_1_4_id_image;
	private Sprite _roda_1_4_image;
	private string _roda_1_4_image_nome;
	private int _roda_1_4_color;
	
	/// <summary>
	/// Slot 1_5's four image fields, like every slot's, are written by four separate setters.
	/// Between two of those writes a reader can see a new id beside an old Sprite or name.
	/// </summary>
	private int _roda_1_5_id_image;
	private Sprite _roda_1_5_image;
	private string _roda_1_5_image_nome;	
	private int _roda_1_5_color;
	
	private int _roda_1_6_id_image;
	private Sprite _roda_1_6_image;
	private string _roda_1_6_image_nome;
	private int _roda_1_6_color;
	
	private int _roda_1_7_id_image;
	private Sprite _roda_1_7_image;
	private string _roda_1_7_image_nome;
	private int _roda_1_7_color;
	
	/// <summary>
	/// The constructor zeroes _roda_1_8 but none of slot 1_8's image fields; no image field of any
	/// slot is written by the constructor.
	/// </summary>
	private int _roda_1_8_id_image;
	private Sprite _roda_1_8_image;
	private string _roda_1_8_image_nome;
	private int _roda_1_8_color;
	
	private int _roda_1_9_id_image;
	private Sprite _roda_1_9_image;
	private string _roda_1_9_image_nome;
	private int _roda_1_9_color;
	
	private int _roda_1_10_id_image;
	private Sprite _roda_1_10_image;
	private string _roda_1_10_image_nome;
	private int _roda_1_10_color;
	
	private int _roda_1_11_id_image;
	private Sprite _roda_1_11_image;
	private string _roda_1_11_image_nome;
	private int _roda_1_11_color;
	
	private int _roda_1_12_id_image;
	private Sprite _roda_1_12_image;
	private string _roda_1_12_image_nome;
	private int _roda_1_12_color;
	
	/// <summary>
	/// Slot 1_13's id and color start at 0, and its Sprite and name start at null, like every other
	/// slot's.
	/// </summary>
	private int _roda_1_13_id_image;
	private Sprite _roda_1_13_image;
	private string _roda_1_13_image_nome;
	private int _roda_1_13_color;
	
	private int _roda_1_14_id_image;
	private Sprite _roda_1_14_image;
	private string _roda_1_14_image_nome;
	private int _roda_1_14_color;
	
	private int _roda_1_15_id_image;
	private Sprite _roda_1_15_image;
	private string _roda_1_15_image_nome;
	private int _roda_1_15_color;
	
	private int _roda_1_16_id_image;
	private Sprite _roda_1_16_image;
	private string _roda_1_16_image_nome;
	private int _roda_1_16_color;
	
	/// <summary>
	/// Slot 1_17 closes group 1's image fields: 17 slots times four fields gives 68 image fields
	/// per group.
	/// </summary>
	private int _roda_1_17_id_image;
	private Sprite _roda_1_17_image;
	private string _roda_1_17_image_nome;
	private int _roda_1_17_color;
	
	
	//Roda 2
	private int _roda_2_1_id_image;
	/// <summary>
	/// Group 2's image fields mirror group 1's, with the color-before-name order again only in slot
	/// 1.
	/// </summary>
	private Sprite _roda_2_1_image;
	/// <summary>
	/// Slot 2_1's color, declared before its name, is still read and written only through
	/// roda_2_1_color, so the order changes nothing.
	/// </summary>
	private int _roda_2_1_color;
	private string _roda_2_1_image_nome;

	/// <summary>
	/// From slot 2_2 onward the order is id, Sprite, name, color, as in group 1.
	/// </summary>
	private int _roda_2_2_id_image;
	private Sprite _roda_2_2_image;
	private string _roda_2_2_image_nome;
	private int _roda_2_2_color;

	private int _roda_2_3_id_image;
	private Sprite _roda_2_3_image;
	private string _roda_2_3_image_nome;
	private int _roda_2_3_color;

	private int _roda_2_4_id_image;
	private Sprite _roda_2_4_image;
	private string _roda_2_4_image_nome;
	private int _roda_2_4_color;

	private int _roda_2_5_id_image;
	private Sprite _roda_2_5_image;
	private string _roda_2_5_image_nome;
	private int _roda_2_5_color;

	/// <summary>
	/// Slot 2_6's Sprite may be null even when its id is nonzero, since nothing here sets one from
	/// the other.
	/// </summary>
	private int _roda_2_6_id_image;
	private Sprite _roda_2_6_image;
	private string _roda_2_6_image_nome;
	private int _roda_2_6_color;

	private int _roda_2_7_id_image;
	private Sprite _roda_2_7_image;
	private string _roda_2_7_image_nome;
	private int _roda_2_7_color;

	private int _roda_2_8_id_image;
	private Sprite _roda_2_8_image;
	private string _roda_2_8_image_nome;
	private int _roda_2_8_color;

	private int _roda_2_9_id_image;
	private Sprite _roda_2_9_image;
	private string _roda_2_9_image_nome;
	private int _roda_2_9_color;

	/// <summary>
	/// Slot 2_10's fields share no storage with slot 1_10's; the same slot number in another group
	/// is a separate set of four fields.
	/// </summary>
	private int _roda_2_10_id_image;
	private Sprite _roda_2_10_image;
	private string _roda_2_10_image_nome;
	private int _roda_2_10_color;

	private int _roda_2_11_id_image;
	private Sprite _roda_2_11_image;
	private string _roda_2_11_image_nome;
	private int _roda_2_11_color;

	private int _roda_2_12_id_image;
	private Sprite _roda_2_12_image;
	private string _roda_2_12_image_nome;
	private int _roda_2_12_color;

	private int _roda_2_13_id_image;
	private Sprite _roda_2_13_image;
	private string _roda_2_13_image_nome;
	private int _roda_2_13_color;

	private int _roda_2_14_id_image;
	private Sprite _roda_2_14_image;
	private string _roda_2_14_image_nome;
	private int _roda_2_14_color;

	private int _roda_2_15_id_image;
	private Sprite _roda_2_15_image;
	private string _roda_2_15_image_nome;
	private int _roda_2_15_color;

	private int _roda_2_16_id_image;
	private Sprite _roda_2_16_image;
	private string _roda_2_16_image_nome;
	private int _roda_2_16_color;

	/// <summary>
	/// Last slot of group 2's image fields, bringing the total so far to 136 image fields.
	/// </summary>
	private int _roda_2_17_id_image;
	private Sprite _roda_2_17_image;
	private string _roda_2_17_image_nome;
	private int _roda_2_17_color;
	

	//Roda 3
	private int _roda_3_1_id_image;
	/// <summary>
	/// Group 3's image block follows the same pattern, and its slot 1 again declares color before
	/// name.
	/// </summary>
	private Sprite _roda_3_1_image;
	private int _roda_3_1_color;
	private string _roda_3_1_image_nome;

	private int _roda_3_2_id_image;
	private Sprite _roda_3_2_image;
	private string _roda_3_2_image_nome;
	private int _roda_3_2_color;

	private int _roda_3_3_id_image;
	private Sprite _roda_3_3_image;
	private string _roda_3_3_image_nome;
	private int _roda_3_3_color;

	private int _roda_3_4_id_image;
	private Sprite _roda_3_4_image;
	private string _roda_3_4_image_nome;
	private int _roda_3_4_color;

	private int _roda_3_5_id_image;
	private Sprite _roda_3_5_image;
	private string _roda_3_5_image_nome;
	private int _roda_3_5_color;

	/// <summary>
	/// Slot 3_6's name string is stored as given. Strings are immutable in C#, so a caller can't
	/// change it after the write except by setting it again.
	/// </summary>
	private int _roda_3_6_id_image;
	private Sprite _roda_3_6_image;
	private string _roda_3_6_image_nome;
	private int _roda_3_6_color;

	private int _roda_3_7_id_image;
	private Sprite _roda_3_7_image;
	private string _roda_3_7_image_nome;
	private int _roda_3_7_color;

	private int _roda_3_8_id_image;
	private Sprite _roda_3_8_image;
	private string _roda_3_8_image_nome;
	private int _roda_3_8_color;

	private int _roda_3_9_id_image;
	private Sprite _roda_3_9_image;
	private string _roda_3_9_image_nome;
	private int _roda_3_9_color;

	private int _roda_3_10_id_image;
	private Sprite _roda_3_10_image;
	private string _roda_3_10_image_nome;
	private int _roda_3_10_color;

	/// <summary>
	/// Slot 3_11's color is an int with no range limit. Negative or very large values are stored
	/// unchanged.
	/// </summary>
	private int _roda_3_11_id_image;
	private Sprite _roda_3_11_image;
	private string _roda_3_11_image_nome;
	private int _roda_3_11_color;

	private int _roda_3_12_id_image;
	private Sprite _roda_3_12_image;
	private string _roda_3_12_image_nome;
	private int _roda_3_12_color;

	private int _roda_3_13_id_image;
	private Sprite _roda_3_13_image;
	private string _roda_3_13_image_nome;
	private int _roda_3_13_color;

	private int _roda_3_14_id_image;
	private Sprite _roda_3_14_image;
	private string _roda_3_14_image_nome;
	private int _roda_3_14_color;

	private int _roda_3_15_id_image;
	private Sprite _roda_3_15_image;
	private string _roda_3_15_image_nome;
	private int _roda_3_15_color;

	private int _roda_3_16_id_image;
	private Sprite _roda_3_16_image;
	private string _roda_3_16_image_nome;
	private int _roda_3_16_color;

	/// <summary>
	/// Last group 3 slot, 204 image fields in total to this point.
	/// </summary>
	private int _roda_3_17_id_image;
	private Sprite _roda_3_17_image;
	private string _roda_3_17_image_nome;
	private int _roda_3_17_color;

	//Roda 4
    private int _roda_4_1_id_image;
	/// <summary>
	/// Group 4's image block starts here. Its slot 1 Sprite is null until set, like every other
	/// Sprite field.
	/// </summary>
	private Sprite _roda_4_1_image;
	/// <summary>
	/// Color declared before the name in group 4's slot 1, with no effect on behaviour.
	/// </summary>
	private int _roda_4_1_color;
	private string _roda_4_1_image_nome;

	/// <summary>
	/// Image id for slot 4_2. No code maps it to the Sprite, so the id and the Sprite are set
	/// separately by the caller.
	/// </summary>
	private int _roda_4_2_id_image;
	private Sprite _roda_4_2_image;
	private string _roda_4_2_image_nome;
	private int _roda_4_2_color;

	private int _roda_4_3_id_image;
	private Sprite _roda_4_3_image;
	private string _roda_4_3_image_nome;
	private int _roda_4_3_color;

	private int _roda_4_4_id_image;
	private Sprite _roda_4_4_image;
	private string _roda_4_4_image_nome;
	private int _roda_4_4_color;

	private int _roda_4_5_id_image;
	private Sprite _roda_4_5_image;
	private string _roda_4_5_image_nome;
	private int _roda_4_5_color;

	private int _roda_4_6_id_image;
	private Sprite _roda_4_6_image;
	private string _roda_4_6_image_nome;
	private int _roda_4_6_color;

	private int _roda_4_7_id_image;
	private Sprite _roda_4_7_image;
	private string _roda_4_7_image_nome;
	private int _roda_4_7_color;

	/// <summary>
	/// Slot 4_8's fields are independent of _roda_4_8. A caller that needs them to agree has to
	/// write both.
	/// </summary>
	private int _roda_4_8_id_image;
	private Sprite _roda_4_8_image;
	private string _roda_4_8_image_nome;
	private int _roda_4_8_color;

	private int _roda_4_9_id_image;
	private Sprite _roda_4_9_image;
	private string _roda_4_9_image_nome;
	private int _roda_4_9_color;

	private int _roda_4_10_id_image;
	private Sprite _roda_4_10_image;
	private string _roda_4_10_image_nome;
	private int _roda_4_10_color;

	private int _roda_4_11_id_image;
	private Sprite _roda_4_11_image;
	private string _roda_4_11_image_nome;
	private int _roda_4_11_color;

	private int _roda_4_12_id_image;
	private Sprite _roda_4_12_image;
	private string _roda_4_12_image_nome;
	private int _roda_4_12_color;

	private int _roda_4_13_id_image;
	private Sprite _roda_4_13_image;
	private string _roda_4_13_image_nome;
    /// <summary>
    /// Slot 4_13's color, an ordinary int field like the others, despite the different indentation.
    /// </summary>
    private int _roda_4_13_color;

	private int _roda_4_14_id_image;
	private Sprite _roda_4_14_image;
	private string _roda_4_14_image_nome;
	private int _roda_4_14_color;

	private int _roda_4_15_id_image;
	private Sprite _roda_4_15_image;
	private string _roda_4_15_image_nome;
	private int _roda_4_15_color;

	private int _roda_4_16_id_image;
	private Sprite _roda_4_16_image;
	private string _roda_4_16_image_nome;
	private int _roda_4_16_color;

	/// <summary>
	/// Last group 4 slot, 272 image fields so far.
	/// </summary>
	private int _roda_4_17_id_image;
	private Sprite _roda_4_17_image;
	private string _roda_4_17_image_nome;
	private int _roda_4_17_color;

	//Roda 5
	private int _roda_5_1_id_image;
	/// <summary>
	/// Group 5, the last image block, with the same slot 1 order as the other four groups.
	/// </summary>
	private Sprite _roda_5_1_image;
	private int _roda_5_1_color;
	private string _roda_5_1_image_nome;

	/// <summary>
	/// Slot 5_2's id starts at 0, which is also a valid stored id, so a reader can't use 0 alone to
	/// tell that none was set.
	/// </summary>
	private int _roda_5_2_id_image;
	private Sprite _roda_5_2_image;
	private string _roda_5_2_image_nome;
	private int _roda_5_2_color;

	private int _roda_5_3_id_image;
	private Sprite _roda_5_3_image;
	private string _roda_5_3_image_nome;
	private int _roda_5_3_color;

	private int _roda_5_4_id_image;
	private Sprite _roda_5_4_image;
	private string _roda_5_4_image_nome;
	private int _roda_5_4_color;

	private int _roda_5_5_id_image;
	private Sprite _roda_5_5_image;
	private string _roda_5_5_image_nome;
	private int _roda_5_5_color;

	private int _roda_5_6_id_image;
	private Sprite _roda_5_6_image;
	private string _roda_5_6_image_nome;
	private int _roda_5_6_color;

	/// <summary>
	/// Slot 5_7's Sprite reference can be replaced or cleared by assigning null, and the previous
	/// object is simply no longer held here.
	/// </summary>
	private int _roda_5_7_id_image;
	private Sprite _roda_5_7_image;
	private string _roda_5_7_image_nome;
	private int _roda_5_7_color;

	private int _roda_5_8_id_image;
	private Sprite _roda_5_8_image;
	private string _roda_5_8_image_nome;
	private int _roda_5_8_color;

	private int _roda_5_9_id_image;
	private Sprite _roda_5_9_image;
	private string _roda_5_9_image_nome;
	private int _roda_5_9_color;

	private int _roda_5_10_id_image;
	private Sprite _roda_5_10_image;
	private string _roda_5_10_image_nome;
	private int _roda_5_10_color;

	private int _roda_5_11_id_image;
	private Sprite _roda_5_11_image;
	private string _roda_5_11_image_nome;
	private int _roda_5_11_color;

	private int _roda_5_12_id_image;
	private Sprite _roda_5_12_image;
	private string _roda_5_12_image_nome;
	private int _roda_5_12_color;

	private int _roda_5_13_id_image;
	private Sprite _roda_5_13_image;
	private string _roda_5_13_image_nome;
	private int _roda_5_13_color;

	private int _roda_5_14_id_image;
	private Sprite _roda_5_14_image;
	private string _roda_5_14_image_nome;
	private int _roda_5_14_color;

	private int _roda_5_15_id_image;
	private Sprite _roda_5_15_image;
	private string _roda_5_15_image_nome;
	private int _roda_5_15_color;

	private int _roda_5_16_id_image;
	private Sprite _roda_5_16_image;
	private string _roda_5_16_image_nome;
	private int _roda_5_16_color;

	/// <summary>
	/// Last slot's image fields: 5 groups times 17 slots times 4 gives 340 image fields in all.
	/// </summary>
	private int _roda_5_17_id_image;
	private Sprite _roda_5_17_image;
	private string _roda_5_17_image_nome;
	private int _roda_5_17_color;


    /// <summary>
    /// Writes 0 through the setters to slots 1 to 8 of group 1 and slots 1 to 3 of groups 2 to 5,
    /// 20 slots in all. An int field already holds 0 when the object is created, so these writes
    /// leave the values as they were. The other 65 slots, the bounds, ids and colors are 0 by that
    /// default, and every Sprite and name is null.
    /// </summary>
    public SorteioRodas()
	{
		// Goes through the property rather than the field. The setter only stores the value, so
		// this is the same as writing _roda_1_1 = 0.
		roda_1_1 = 0;
		roda_1_2 = 0;
		roda_1_3 = 0;
		roda_1_4 = 0;
		roda_1_5 = 0;
		roda_1_6 = 0;
		roda_1_7 = 0;
		// Last group 1 write. Slots 9 to 17 are left at the default, which is also 0, so every
		// group 1 slot reads 0 after construction.
		roda_1_8 = 0;
		
		// Groups 2 to 5 each get three writes, slots 1 to 3, with the same result as the default.
		roda_2_1 = 0;
		roda_2_2 = 0;
		roda_2_3 = 0;
		
		// Group 3's writes mirror group 2's. The order of these writes does not matter, because
		// each setter touches only its own field.
		roda_3_1 = 0;
		roda_3_2 = 0;
		roda_3_3 = 0;
		
		// Group 4's three writes, again to value 0.
		roda_4_1 = 0;
		roda_4_2 = 0;
		roda_4_3 = 0;
		
		// Last group of writes. After the constructor returns, every int member reads 0 and every
		// Sprite and string reads null.
		roda_5_1 = 0;
		roda_5_2 = 0;
		roda_5_3 = 0;
	}
	
	/// <summary>
	/// Returns and stores _roda_1_min as is. There is no check against roda_1_max and no clamping,
	/// and any int is accepted.
	/// </summary>
	public int roda_1_min 
	{
		get { return _roda_1_min;}
		set { _roda_1_min = value ;}
	}
	
	/// <summary>
	/// Setting this below roda_1_min is accepted. For example, min 8 and max 3 are both kept, and
	/// reading them back gives 8 and 3.
	/// </summary>
	public int roda_1_max 
	{
		get { return _roda_1_max;}
		set { _roda_1_max = value ;}
	}
	
	/// <summary>
	/// Setting roda_2_min to 5 and then roda_2_max to 3 stores 5 and 3. No swap or error happens,
	/// so any range check belongs to the caller.
	/// </summary>
	public int roda_2_min 
	{
		get { return _roda_2_min;}
		set { _roda_2_min = value ;}
	}
	
	/// <summary>
	/// Reads and writes only _roda_2_max. Changing it leaves group 2's slots untouched, even if
	/// they now fall outside the new bound.
	/// </summary>
	public int roda_2_max 
	{
		get { return _roda_2_max;}
		set { _roda_2_max = value ;}
	}
	
	/// <summary>
	/// Group 3's lower bound, 0 until a caller sets it.
	/// </summary>
	public int roda_3_min 
	{
		get { return _roda_3_min;}
		set { _roda_3_min = value ;}
	}
	
	/// <summary>
	/// Group 3's upper bound. Like every setter here, it does no arithmetic, so int.MaxValue is
	/// stored without overflow.
	/// </summary>
	public int roda_3_max 
	{
		get { return _roda_3_max;}
		set { _roda_3_max = value ;}
	}
	
	/// <summary>
	/// Group 4's lower bound, a plain pass-through to _roda_4_min.
	/// </summary>
	public int roda_4_min 
	{
		get { return _roda_4_min;}
		set { _roda_4_min = value ;}
	}
	
	/// <summary>
	/// Group 4's upper bound. Reading it twice with no write in between returns the same value,
	/// since the getter has no side effects.
	/// </summary>
	public int roda_4_max 
	{
		get { return _roda_4_max;}
		set { _roda_4_max = value ;}
	}
	
	/// <summary>
	/// Group 5's lower bound. Negative values are stored unchanged.
	/// </summary>
	public int roda_5_min 
	{
		get { return _roda_5_min;}
		set { _roda_5_min = value ;}
	}
	
	/// <summary>
	/// Last bound. After this come the slots, which have no link to any bound.
	/// </summary>
	public int roda_5_max 
	{
		get { return _roda_5_max;}
		set { _roda_5_max = value ;}
	}
	
	/// <summary>
	/// Reads and writes slot 1 of group 1. The setter does not look at roda_1_min or roda_1_max, so
	/// 50 stored with a range of 1 to 10 stays 50.
	/// </summary>
	public int roda_1_1 
	{
		get { return _roda_1_1;}
		set { _roda_1_1 = value ;}
	}
	/// <summary>
	/// No arithmetic happens in the getter or setter, so int.MinValue or int.MaxValue passes
	/// through unchanged.
	/// </summary>
	public int roda_1_2 
	{
		get { return _roda_1_2;}
		set { _roda_1_2 = value ;}
	}
	public int roda_1_3 
	{
		get { return _roda_1_3;}
		set { _roda_1_3 = value ;}
	}
	public int roda_1_4 
	{
		get { return _roda_1_4;}
		set { _roda_1_4 = value ;}
	}
	public int roda_1_5 
	{
		get { return _roda_1_5;}
		set { _roda_1_5 = value ;}
	}
	public int roda_1_6 
	{
		get { return _roda_1_6;}
		set { _roda_1_6 = value ;}
	}
	public int roda_1_7 
	{
		get { return _roda_1_7;}
		set { _roda_1_7 = value ;}
	}
	/// <summary>
	/// Slot 1_8, the last group 1 slot the constructor writes.
	/// </summary>
	public int roda_1_8 
	{
		get { return _roda_1_8;}
		set { _roda_1_8 = value ;}
	}
	/// <summary>
	/// Slot 1_9 is never written by the constructor, but it reads 0 until set.
	/// </summary>
	public int roda_1_9 
	{
		get { return _roda_1_9;}
		set { _roda_1_9 = value ;}
	}
	public int roda_1_10 
	{
		get { return _roda_1_10;}
		set { _roda_1_10 = value ;}
	}
	public int roda_1_11 
	{
		get { return _roda_1_11;}
		set { _roda_1_11 = value ;}
	}
	public int roda_1_12 
	{
		get { return _roda_1_12;}
		set { _roda_1_12 = value ;}
	}
	public int roda_1_13 
	{
		get { return _roda_1_13;}
		set { _roda_1_13 = value ;}
	}
	public int roda_1_14 
	{
		get { return _roda_1_14;}
		set { _roda_1_14 = value ;}
	}
	public int roda_1_15 
	{
		get { return _roda_1_15;}
		set { _roda_1_15 = value ;}
	}
	public int roda_1_16 
	{
		get { return _roda_1_16;}
		set { _roda_1_16 = value ;}
	}
	/// <summary>
	/// Last group 1 slot property. A caller reading all seventeen must name each property, because
	/// there is no collection to loop over.
	/// </summary>
	public int roda_1_17 
	{
		get { return _roda_1_17;}
		set { _roda_1_17 = value ;}
	}

    /// <summary>
    /// Group 2 slot 1, written to 0 by the constructor. The space-based indentation changes
    /// nothing.
    /// </summary>
    public int roda_2_1
    {
        get { return _roda_2_1; }
        set { _roda_2_1 = value; }
    }
	public int roda_2_2 
	{
		get { return _roda_2_2;}
		set { _roda_2_2 = value ;}
	}
	public int roda_2_3 
	{
		get { return _roda_2_3;}
		set { _roda_2_3 = value ;}
	}
	/// <summary>
	/// Slot 2_4, the first group 2 slot not written by the constructor, still reads 0 at first.
	/// </summary>
	public int roda_2_4 
	{
		get { return _roda_2_4;}
		set { _roda_2_4 = value ;}
	}
	public int roda_2_5 
	{
		get { return _roda_2_5;}
		set { _roda_2_5 = value ;}
	}
	public int roda_2_6 
	{
		get { return _roda_2_6;}
		set { _roda_2_6 = value ;}
	}
	public int roda_2_7 
	{
		get { return _roda_2_7;}
		set { _roda_2_7 = value ;}
	}
	public int roda_2_8 
	{
		get { return _roda_2_8;}
		set { _roda_2_8 = value ;}
	}
	public int roda_2_9 
	{
		get { return _roda_2_9;}
		set { _roda_2_9 = value ;}
	}
	public int roda_2_10 
	{
		get { return _roda_2_10;}
		set { _roda_2_10 = value ;}
	}
	public int roda_2_11 
	{
		get { return _roda_2_11;}
		set { _roda_2_11 = value ;}
	}
	public int roda_2_12 
	{
		get { return _roda_2_12;}
		set { _roda_2_12 = value ;}
	}
	public int roda_2_13 
	{
		get { return _roda_2_13;}
		set { _roda_2_13 = value ;}
	}
	public int roda_2_14 
	{
		get { return _roda_2_14;}
		set { _roda_2_14 = value ;}
	}
	public int roda_2_15 
	{
		get { return _roda_2_15;}
		set { _roda_2_15 = value ;}
	}
	public int roda_2_16 
	{
		get { return _roda_2_16;}
		set { _roda_2_16 = value ;}
	}
	/// <summary>
	/// Last group 2 slot property, a plain pass-through like all the others.
	/// </summary>
	public int roda_2_17 
	{
		get { return _roda_2_17;}
		set { _roda_2_17 = value ;}
	}
	
	/// <summary>
	/// Group 3 slot 1. Writing it does not change _roda_3_1_id_image or any other slot 3_1 field.
	/// </summary>
	public int roda_3_1 
	{
		get { return _roda_3_1;}
		set { _roda_3_1 = value ;}
	}
	public int roda_3_2 
	{
		get { return _roda_3_2;}
		set { _roda_3_2 = value ;}
	}
	public int roda_3_3 
	{
		get { return _roda_3_3;}
		set { _roda_3_3 = value ;}
	}
	/// <summary>
	/// Slot 3_4 holds whatever int was last set, or 0 if none was.
	/// </summary>
	public int roda_3_4 
	{
		get { return _roda_3_4;}
		set { _roda_3_4 = value ;}
	}
	public int roda_3_5 
	{
		get { return _roda_3_5;}
		set { _roda_3_5 = value ;}
	}
	public int roda_3_6 
	{
		get { return _roda_3_6;}
		set { _roda_3_6 = value ;}
	}
	public int roda_3_7 
	{
		get { return _roda_3_7;}
		set { _roda_3_7 = value ;}
	}
	public int roda_3_8 
	{
		get { return _roda_3_8;}
		set { _roda_3_8 = value ;}
	}
	public int roda_3_9 
	{
		get { return _roda_3_9;}
		set { _roda_3_9 = value ;}
	}
	public int roda_3_10 
	{
		get { return _roda_3_10;}
		set { _roda_3_10 = value ;}
	}
	public int roda_3_11 
	{
		get { return _roda_3_11;}
		set { _roda_3_11 = value ;}
	}
	public int roda_3_12 
	{
		get { return _roda_3_12;}
		set { _roda_3_12 = value ;}
	}
	public int roda_3_13 
	{
		get { return _roda_3_13;}
		set { _roda_3_13 = value ;}
	}
	public int roda_3_14 
	{
		get { return _roda_3_14;}
		set { _roda_3_14 = value ;}
	}
	public int roda_3_15 
	{
		get { return _roda_3_15;}
		set { _roda_3_15 = value ;}
	}
	public int roda_3_16 
	{
		get { return _roda_3_16;}
		set { _roda_3_16 = value ;}
	}
	/// <summary>
	/// Last group 3 slot property.
	/// </summary>
	public int roda_3_17 
	{
		get { return _roda_3_17;}
		set { _roda_3_17 = value ;}
	}
	
	/// <summary>
	/// Group 4 slot 1. Repeating a write with the same value leaves the state as it was.
	/// </summary>
	public int roda_4_1 
	{
		get { return _roda_4_1;}
		set { _roda_4_1 = value ;}
	}
	public int roda_4_2 
	{
		get { return _roda_4_2;}
		set { _roda_4_2 = value ;}
	}
	public int roda_4_3 
	{
		get { return _roda_4_3;}
		set { _roda_4_3 = value ;}
	}
	/// <summary>
	/// Slot 4_4 accepts any int with no check against roda_4_min or roda_4_max.
	/// </summary>
	public int roda_4_4 
	{
		get { return _roda_4_4;}
		set { _roda_4_4 = value ;}
	}
	public int roda_4_5 
	{
		get { return _roda_4_5;}
		set { _roda_4_5 = value ;}
	}
	public int roda_4_6 
	{
		get { return _roda_4_6;}
		set { _roda_4_6 = value ;}
	}
	public int roda_4_7 
	{
		get { return _roda_4_7;}
		set { _roda_4_7 = value ;}
	}
	public int roda_4_8 
	{
		get { return _roda_4_8;}
		set { _roda_4_8 = value ;}
	}
	public int roda_4_9 
	{
		get { return _roda_4_9;}
		set { _roda_4_9 = value ;}
	}
	public int roda_4_10 
	{
		get { return _roda_4_10;}
		set { _roda_4_10 = value ;}
	}
	public int roda_4_11 
	{
		get { return _roda_4_11;}
		set { _roda_4_11 = value ;}
	}
	public int roda_4_12 
	{
		get { return _roda_4_12;}
		set { _roda_4_12 = value ;}
	}
	public int roda_4_13 
	{
		get { return _roda_4_13;}
		set { _roda_4_13 = value ;}
	}
	public int roda_4_14 
	{
		get { return _roda_4_14;}
		set { _roda_4_14 = value ;}
	}
	public int roda_4_15 
	{
		get { return _roda_4_15;}
		set { _roda_4_15 = value ;}
	}
	public int roda_4_16 
	{
		get { return _roda_4_16;}
		set { _roda_4_16 = value ;}
	}
	/// <summary>
	/// Last group 4 slot property.
	/// </summary>
	public int roda_4_17 
	{
		get { return _roda_4_17;}
		set { _roda_4_17 = value ;}
	}
		
	/// <summary>
	/// Group 5 slot 1, one of the three group 5 slots the constructor writes.
	/// </summary>
	public int roda_5_1 
	{
		get { return _roda_5_1;}
		set { _roda_5_1 = value ;}
	}
	public int roda_5_2 
	{
		get { return _roda_5_2;}
		set { _roda_5_2 = value ;}
	}
	public int roda_5_3 
	{
		get { return _roda_5_3;}
		set { _roda_5_3 = value ;}
	}
	/// <summary>
	/// Slot 5_4, 0 by default.
	/// </summary>
	public int roda_5_4 
	{
		get { return _roda_5_4;}
		set { _roda_5_4 = value ;}
	}
	public int roda_5_5 
	{
		get { return _roda_5_5;}
		set { _roda_5_5 = value ;}
	}
	public int roda_5_6 
	{
		get { return _roda_5_6;}
		set { _roda_5_6 = value ;}
	}
	public int roda_5_7 
	{
		get { return _roda_5_7;}
		set { _roda_5_7 = value ;}
	}
	public int roda_5_8 
	{
		get { return _roda_5_8;}
		set { _roda_5_8 = value ;}
	}
	public int roda_5_9 
	{
		get { return _roda_5_9;}
		set { _roda_5_9 = value ;}
	}
	public int roda_5_10 
	{
		get { return _roda_5_10;}
		set { _roda_5_10 = value ;}
	}
	public int roda_5_11 
	{
		get { return _roda_5_11;}
		set { _roda_5_11 = value ;}
	}
	public int roda_5_12 
	{
		get { return _roda_5_12;}
		set { _roda_5_12 = value ;}
	}
	public int roda_5_13 
	{
		get { return _roda_5_13;}
		set { _roda_5_13 = value ;}
	}
	public int roda_5_14 
	{
		get { return _roda_5_14;}
		set { _roda_5_14 = value ;}
	}
	public int roda_5_15 
	{
		get { return _roda_5_15;}
		set { _roda_5_15 = value ;}
	}
	public int roda_5_16 
	{
		get { return _roda_5_16;}
		set { _roda_5_16 = value ;}
	}
	/// <summary>
	/// Final slot property, the 85th. After it come the image properties, grouped by group and
	/// slot.
	/// </summary>
	public int roda_5_17 
	{
		get { return _roda_5_17;}
		set { _roda_5_17 = value ;}
	}
	

	//Definições da imagem da Roda 1

	public int roda_1_1_id_image 
	{
		get { return _roda_1_1_id_image;}
		set { _roda_1_1_id_image = value ;}
	}

	/// <summary>
	/// Returns the stored Sprite reference, or null if none was set. Setting null clears it, and
	/// nothing here creates, loads or destroys a Sprite.
	/// </summary>
	public Sprite roda_1_1_image 
	{
		get { return _roda_1_1_image;}
		set { _roda_1_1_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_1's color, returned as the int last stored; this class does not interpret the number.
	/// </summary>
	public int roda_1_1_color 
	{
		get { return _roda_1_1_color;}
		set { _roda_1_1_color = value ;}
	}
	
	/// <summary>
	/// Slot 1_1's name, stored as the reference given. Null is accepted and returned unchanged.
	/// </summary>
	public string roda_1_1_image_nome 
	{
		get { return _roda_1_1_image_nome;}
		set { _roda_1_1_image_nome = value ;}
	}

	/// <summary>
	/// Slot 1_2's image id. It is not kept in step with roda_1_2_image or roda_1_2_image_nome.
	/// </summary>
	public int roda_1_2_id_image 
	{
		get { return _roda_1_2_id_image;}
		set { _roda_1_2_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_2's Sprite. Assigning the same Sprite to another slot makes both slots refer to one
	/// object.
	/// </summary>
	public Sprite roda_1_2_image 
	{
		get { return _roda_1_2_image;}
		set { _roda_1_2_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_2's name. For this slot and every later one, the property order is id, Sprite, name,
	/// color.
	/// </summary>
	public string roda_1_2_image_nome 
	{
		get { return _roda_1_2_image_nome;}
		set { _roda_1_2_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 1_2's color, 0 until set.
	/// </summary>
	public int roda_1_2_color 
	{
		get { return _roda_1_2_color;}
		set { _roda_1_2_color = value ;}
	}

	/// <summary>
	/// Slot 1_3's image id. Its name shares the slot number with roda_1_3, but there is no link
	/// between them in code.
	/// </summary>
	public int roda_1_3_id_image 
	{
		get { return _roda_1_3_id_image;}
		set { _roda_1_3_id_image = value ;}
	}
	
	public Sprite roda_1_3_image 
	{
		get { return _roda_1_3_image;}
		set { _roda_1_3_image = value ;}
	}
	
	public string roda_1_3_image_nome 
	{
		get { return _roda_1_3_image_nome;}
		set { _roda_1_3_image_nome = value ;}
	}
	
	public int roda_1_3_color 
	{
		get { return _roda_1_3_color;}
		set { _roda_1_3_color = value ;}
	}

	public int roda_1_4_id_image 
	{
		get { return _roda_1_4_id_image;}
		set { _roda_1_4_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_4's Sprite, null by default. A caller that draws it should expect null before the
	/// first write.
	/// </summary>
	public Sprite roda_1_4_image 
	{
		get { return _roda_1_4_image;}
		set { _roda_1_4_image = value ;}
	}
	
	public string roda_1_4_image_nome 
	{
		get { return _roda_1_4_image_nome;}
		set { _roda_1_4_image_nome = value ;}
	}
	
	public int roda_1_4_color 
	{
		get { return _roda_1_4_color;}
		set { _roda_1_4_color = value ;}
	}

	public int roda_1_5_id_image 
	{
		get { return _roda_1_5_id_image;}
		set { _roda_1_5_id_image = value ;}
	}
	
	public Sprite roda_1_5_image 
	{
		get { return _roda_1_5_image;}
		set { _roda_1_5_image = value ;}
	}
	
	public string roda_1_5_image_nome 
	{
		get { return _roda_1_5_image_nome;}
		set { _roda_1_5_image_nome = value ;}
	}
	
	public int roda_1_5_color 
	{
		get { return _roda_1_5_color;}
		set { _roda_1_5_color = value ;}
	}

	/// <summary>
	/// Slot 1_6's image id, stored unchecked, so two slots may carry the same id.
	/// </summary>
	public int roda_1_6_id_image 
	{
		get { return _roda_1_6_id_image;}
		set { _roda_1_6_id_image = value ;}
	}
	
	public Sprite roda_1_6_image 
	{
		get { return _roda_1_6_image;}
		set { _roda_1_6_image = value ;}
	}
	
	public string roda_1_6_image_nome 
	{
		get { return _roda_1_6_image_nome;}
		set { _roda_1_6_image_nome = value ;}
	}
	
	public int roda_1_6_color 
	{
		get { return _roda_1_6_color;}
		set { _roda_1_6_color = value ;}
	}

	public int roda_1_7_id_image 
	{
		get { return _roda_1_7_id_image;}
		set { _roda_1_7_id_image = value ;}
	}
	
	public Sprite roda_1_7_image 
	{
		get { return _roda_1_7_image;}
		set { _roda_1_7_image = value ;}
	}
	
	public string roda_1_7_image_nome 
	{
		get { return _roda_1_7_image_nome;}
		set { _roda_1_7_image_nome = value ;}
	}
	
	public int roda_1_7_color 
	{
		get { return _roda_1_7_color;}
		set { _roda_1_7_color = value ;}
	}

	/// <summary>
	/// Slot 1_8's image id. The constructor zeroes roda_1_8 but writes none of the image
	/// properties.
	/// </summary>
	public int roda_1_8_id_image 
	{
		get { return _roda_1_8_id_image;}
		set { _roda_1_8_id_image = value ;}
	}
	
	public Sprite roda_1_8_image 
	{
		get { return _roda_1_8_image;}
		set { _roda_1_8_image = value ;}
	}
	
	public string roda_1_8_image_nome 
	{
		get { return _roda_1_8_image_nome;}
		set { _roda_1_8_image_nome = value ;}
	}
	
	public int roda_1_8_color 
	{
		get { return _roda_1_8_color;}
		set { _roda_1_8_color = value ;}
	}

	public int roda_1_9_id_image 
	{
		get { return _roda_1_9_id_image;}
		set { _roda_1_9_id_image = value ;}
	}
	
	public Sprite roda_1_9_image 
	{
		get { return _roda_1_9_image;}
		set { _roda_1_9_image = value ;}
	}
	
	public string roda_1_9_image_nome 
	{
		get { return _roda_1_9_image_nome;}
		set { _roda_1_9_image_nome = value ;}
	}
	
	public int roda_1_9_color 
	{
		get { return _roda_1_9_color;}
		set { _roda_1_9_color = value ;}
	}

	public int roda_1_10_id_image 
	{
		get { return _roda_1_10_id_image;}
		set { _roda_1_10_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_10's Sprite, an independent reference field.
	/// </summary>
	public Sprite roda_1_10_image 
	{
		get { return _roda_1_10_image;}
		set { _roda_1_10_image = value ;}
	}
	
	public string roda_1_10_image_nome 
	{
		get { return _roda_1_10_image_nome;}
		set { _roda_1_10_image_nome = value ;}
	}
	
	public int roda_1_10_color 
	{
		get { return _roda_1_10_color;}
		set { _roda_1_10_color = value ;}
	}

	public int roda_1_11_id_image 
	{
		get { return _roda_1_11_id_image;}
		set { _roda_1_11_id_image = value ;}
	}
	
	public Sprite roda_1_11_image 
	{
		get { return _roda_1_11_image;}
		set { _roda_1_11_image = value ;}
	}
	
	public string roda_1_11_image_nome 
	{
		get { return _roda_1_11_image_nome;}
		set { _roda_1_11_image_nome = value ;}
	}
	
	public int roda_1_11_color 
	{
		get { return _roda_1_11_color;}
		set { _roda_1_11_color = value ;}
	}

	public int roda_1_12_id_image 
	{
		get { return _roda_1_12_id_image;}
		set { _roda_1_12_id_image = value ;}
	}
	
	public Sprite roda_1_12_image 
	{
		get { return _roda_1_12_image;}
		set { _roda_1_12_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_12's name, null until set, like every image name here.
	/// </summary>
	public string roda_1_12_image_nome 
	{
		get { return _roda_1_12_image_nome;}
		set { _roda_1_12_image_nome = value ;}
	}
	
	public int roda_1_12_color 
	{
		get { return _roda_1_12_color;}
		set { _roda_1_12_color = value ;}
	}

	public int roda_1_13_id_image 
	{
		get { return _roda_1_13_id_image;}
		set { _roda_1_13_id_image = value ;}
	}
	
	public Sprite roda_1_13_image 
	{
		get { return _roda_1_13_image;}
		set { _roda_1_13_image = value ;}
	}
	
	public string roda_1_13_image_nome 
	{
		get { return _roda_1_13_image_nome;}
		set { _roda_1_13_image_nome = value ;}
	}
	
	public int roda_1_13_color 
	{
		get { return _roda_1_13_color;}
		set { _roda_1_13_color = value ;}
	}

	public int roda_1_14_id_image 
	{
		get { return _roda_1_14_id_image;}
		set { _roda_1_14_id_image = value ;}
	}
	
	public Sprite roda_1_14_image 
	{
		get { return _roda_1_14_image;}
		set { _roda_1_14_image = value ;}
	}
	
	public string roda_1_14_image_nome 
	{
		get { return _roda_1_14_image_nome;}
		set { _roda_1_14_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 1_14's color, any int accepted.
	/// </summary>
	public int roda_1_14_color 
	{
		get { return _roda_1_14_color;}
		set { _roda_1_14_color = value ;}
	}

	public int roda_1_15_id_image 
	{
		get { return _roda_1_15_id_image;}
		set { _roda_1_15_id_image = value ;}
	}
	
	public Sprite roda_1_15_image 
	{
		get { return _roda_1_15_image;}
		set { _roda_1_15_image = value ;}
	}
	
	public string roda_1_15_image_nome 
	{
		get { return _roda_1_15_image_nome;}
		set { _roda_1_15_image_nome = value ;}
	}
	
	public int roda_1_15_color 
	{
		get { return _roda_1_15_color;}
		set { _roda_1_15_color = value ;}
	}

	public int roda_1_16_id_image 
	{
		get { return _roda_1_16_id_image;}
		set { _roda_1_16_id_image = value ;}
	}
	
	public Sprite roda_1_16_image 
	{
		get { return _roda_1_16_image;}
		set { _roda_1_16_image = value ;}
	}
	
	public string roda_1_16_image_nome 
	{
		get { return _roda_1_16_image_nome;}
		set { _roda_1_16_image_nome = value ;}
	}
	
	public int roda_1_16_color 
	{
		get { return _roda_1_16_color;}
		set { _roda_1_16_color = value ;}
	}

	/// <summary>
	/// Slot 1_17's image id, in the last slot of group 1's image block.
	/// </summary>
	public int roda_1_17_id_image 
	{
		get { return _roda_1_17_id_image;}
		set { _roda_1_17_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 1_17's Sprite.
	/// </summary>
	public Sprite roda_1_17_image 
	{
		get { return _roda_1_17_image;}
		set { _roda_1_17_image = value ;}
	}
	
	public string roda_1_17_image_nome 
	{
		get { return _roda_1_17_image_nome;}
		set { _roda_1_17_image_nome = value ;}
	}
	
	/// <summary>
	/// Last group 1 image property. Group 2's block repeats the same four properties per slot.
	/// </summary>
	public int roda_1_17_color 
	{
		get { return _roda_1_17_color;}
		set { _roda_1_17_color = value ;}
	}
	
	//Fim das definições da imagem da Roda 1
	
	//Definições da imagem da Roda 2
	
	public int roda_2_1_id_image 
	{
		get { return _roda_2_1_id_image;}
		set { _roda_2_1_id_image = value ;}
	}
	
	/// <summary>
	/// Group 2 slot 1 Sprite. Like group 1, slot 1 lists color before name, which changes nothing.
	/// </summary>
	public Sprite roda_2_1_image 
	{
		get { return _roda_2_1_image;}
		set { _roda_2_1_image = value ;}
	}
	
	/// <summary>
	/// Slot 2_1's color, written only through this property.
	/// </summary>
	public int roda_2_1_color 
	{
		get { return _roda_2_1_color;}
		set { _roda_2_1_color = value ;}
	}
	
	/// <summary>
	/// Slot 2_1's name, null until a caller sets it.
	/// </summary>
	public string roda_2_1_image_nome 
	{
		get { return _roda_2_1_image_nome;}
		set { _roda_2_1_image_nome = value ;}
	}

	/// <summary>
	/// Slot 2_2's image id, independent of slot 1_2's despite the matching slot number.
	/// </summary>
	public int roda_2_2_id_image 
	{
		get { return _roda_2_2_id_image;}
		set { _roda_2_2_id_image = value ;}
	}
	
	public Sprite roda_2_2_image 
	{
		get { return _roda_2_2_image;}
		set { _roda_2_2_image = value ;}
	}
	
	public string roda_2_2_image_nome 
	{
		get { return _roda_2_2_image_nome;}
		set { _roda_2_2_image_nome = value ;}
	}
	
	public int roda_2_2_color 
	{
		get { return _roda_2_2_color;}
		set { _roda_2_2_color = value ;}
	}

	public int roda_2_3_id_image 
	{
		get { return _roda_2_3_id_image;}
		set { _roda_2_3_id_image = value ;}
	}
	
	public Sprite roda_2_3_image 
	{
		get { return _roda_2_3_image;}
		set { _roda_2_3_image = value ;}
	}
	
	public string roda_2_3_image_nome 
	{
		get { return _roda_2_3_image_nome;}
		set { _roda_2_3_image_nome = value ;}
	}
	
	public int roda_2_3_color 
	{
		get { return _roda_2_3_color;}
		set { _roda_2_3_color = value ;}
	}

	public int roda_2_4_id_image 
	{
		get { return _roda_2_4_id_image;}
		set { _roda_2_4_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 2_4's Sprite. Clearing it with null does not reset roda_2_4_id_image.
	/// </summary>
	public Sprite roda_2_4_image 
	{
		get { return _roda_2_4_image;}
		set { _roda_2_4_image = value ;}
	}
	
	public string roda_2_4_image_nome 
	{
		get { return _roda_2_4_image_nome;}
		set { _roda_2_4_image_nome = value ;}
	}
	
	public int roda_2_4_color 
	{
		get { return _roda_2_4_color;}
		set { _roda_2_4_color = value ;}
	}

	public int roda_2_5_id_image 
	{
		get { return _roda_2_5_id_image;}
		set { _roda_2_5_id_image = value ;}
	}
	
	public Sprite roda_2_5_image 
	{
		get { return _roda_2_5_image;}
		set { _roda_2_5_image = value ;}
	}
	
	public string roda_2_5_image_nome 
	{
		get { return _roda_2_5_image_nome;}
		set { _roda_2_5_image_nome = value ;}
	}
	
	public int roda_2_5_color 
	{
		get { return _roda_2_5_color;}
		set { _roda_2_5_color = value ;}
	}

	public int roda_2_6_id_image 
	{
		get { return _roda_2_6_id_image;}
		set { _roda_2_6_id_image = value ;}
	}
	
	public Sprite roda_2_6_image 
	{
		get { return _roda_2_6_image;}
		set { _roda_2_6_image = value ;}
	}
	
	public string roda_2_6_image_nome 
	{
		get { return _roda_2_6_image_nome;}
		set { _roda_2_6_image_nome = value ;}
	}
	
	public int roda_2_6_color 
	{
		get { return _roda_2_6_color;}
		set { _roda_2_6_color = value ;}
	}

	/// <summary>
	/// Slot 2_7's image id.
	/// </summary>
	public int roda_2_7_id_image 
	{
		get { return _roda_2_7_id_image;}
		set { _roda_2_7_id_image = value ;}
	}
	
	public Sprite roda_2_7_image 
	{
		get { return _roda_2_7_image;}
		set { _roda_2_7_image = value ;}
	}
	
	public string roda_2_7_image_nome 
	{
		get { return _roda_2_7_image_nome;}
		set { _roda_2_7_image_nome = value ;}
	}
	
	public int roda_2_7_color 
	{
		get { return _roda_2_7_color;}
		set { _roda_2_7_color = value ;}
	}

	public int roda_2_8_id_image 
	{
		get { return _roda_2_8_id_image;}
		set { _roda_2_8_id_image = value ;}
	}
	
	public Sprite roda_2_8_image 
	{
		get { return _roda_2_8_image;}
		set { _roda_2_8_image = value ;}
	}
	
	public string roda_2_8_image_nome 
	{
		get { return _roda_2_8_image_nome;}
		set { _roda_2_8_image_nome = value ;}
	}
	
	public int roda_2_8_color 
	{
		get { return _roda_2_8_color;}
		set { _roda_2_8_color = value ;}
	}

	public int roda_2_9_id_image 
	{
		get { return _roda_2_9_id_image;}
		set { _roda_2_9_id_image = value ;}
	}
	
	public Sprite roda_2_9_image 
	{
		get { return _roda_2_9_image;}
		set { _roda_2_9_image = value ;}
	}
	
	public string roda_2_9_image_nome 
	{
		get { return _roda_2_9_image_nome;}
		set { _roda_2_9_image_nome = value ;}
	}
	
	public int roda_2_9_color 
	{
		get { return _roda_2_9_color;}
		set { _roda_2_9_color = value ;}
	}

	public int roda_2_10_id_image 
	{
		get { return _roda_2_10_id_image;}
		set { _roda_2_10_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 2_10's Sprite, stored by reference.
	/// </summary>
	public Sprite roda_2_10_image 
	{
		get { return _roda_2_10_image;}
		set { _roda_2_10_image = value ;}
	}
	
	public string roda_2_10_image_nome 
	{
		get { return _roda_2_10_image_nome;}
		set { _roda_2_10_image_nome = value ;}
	}
	
	public int roda_2_10_color 
	{
		get { return _roda_2_10_color;}
		set { _roda_2_10_color = value ;}
	}

	public int roda_2_11_id_image 
	{
		get { return _roda_2_11_id_image;}
		set { _roda_2_11_id_image = value ;}
	}
	
	public Sprite roda_2_11_image 
	{
		get { return _roda_2_11_image;}
		set { _roda_2_11_image = value ;}
	}
	
	public string roda_2_11_image_nome 
	{
		get { return _roda_2_11_image_nome;}
		set { _roda_2_11_image_nome = value ;}
	}
	
	public int roda_2_11_color 
	{
		get { return _roda_2_11_color;}
		set { _roda_2_11_color = value ;}
	}

	public int roda_2_12_id_image 
	{
		get { return _roda_2_12_id_image;}
		set { _roda_2_12_id_image = value ;}
	}
	
	public Sprite roda_2_12_image 
	{
		get { return _roda_2_12_image;}
		set { _roda_2_12_image = value ;}
	}
	
	public string roda_2_12_image_nome 
	{
		get { return _roda_2_12_image_nome;}
		set { _roda_2_12_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 2_12's color, 0 by default.
	/// </summary>
	public int roda_2_12_color 
	{
		get { return _roda_2_12_color;}
		set { _roda_2_12_color = value ;}
	}

	public int roda_2_13_id_image 
	{
		get { return _roda_2_13_id_image;}
		set { _roda_2_13_id_image = value ;}
	}
	
	public Sprite roda_2_13_image 
	{
		get { return _roda_2_13_image;}
		set { _roda_2_13_image = value ;}
	}
	
	public string roda_2_13_image_nome 
	{
		get { return _roda_2_13_image_nome;}
		set { _roda_2_13_image_nome = value ;}
	}
	
	public int roda_2_13_color 
	{
		get { return _roda_2_13_color;}
		set { _roda_2_13_color = value ;}
	}

	public int roda_2_14_id_image 
	{
		get { return _roda_2_14_id_image;}
		set { _roda_2_14_id_image = value ;}
	}
	
	public Sprite roda_2_14_image 
	{
		get { return _roda_2_14_image;}
		set { _roda_2_14_image = value ;}
	}
	
	public string roda_2_14_image_nome 
	{
		get { return _roda_2_14_image_nome;}
		set { _roda_2_14_image_nome = value ;}
	}
	
	public int roda_2_14_color 
	{
		get { return _roda_2_14_color;}
		set { _roda_2_14_color = value ;}
	}

	public int roda_2_15_id_image 
	{
		get { return _roda_2_15_id_image;}
		set { _roda_2_15_id_image = value ;}
	}
	
	public Sprite roda_2_15_image 
	{
		get { return _roda_2_15_image;}
		set { _roda_2_15_image = value ;}
	}
	
	public string roda_2_15_image_nome 
	{
		get { return _roda_2_15_image_nome;}
		set { _roda_2_15_image_nome = value ;}
	}
	
	public int roda_2_15_color 
	{
		get { return _roda_2_15_color;}
		set { _roda_2_15_color = value ;}
	}

	public int roda_2_16_id_image 
	{
		get { return _roda_2_16_id_image;}
		set { _roda_2_16_id_image = value ;}
	}
	
	public Sprite roda_2_16_image 
	{
		get { return _roda_2_16_image;}
		set { _roda_2_16_image = value ;}
	}
	
	public string roda_2_16_image_nome 
	{
		get { return _roda_2_16_image_nome;}
		set { _roda_2_16_image_nome = value ;}
	}
	
	public int roda_2_16_color 
	{
		get { return _roda_2_16_color;}
		set { _roda_2_16_color = value ;}
	}

	/// <summary>
	/// Slot 2_17's image id, in the last group 2 slot.
	/// </summary>
	public int roda_2_17_id_image 
	{
		get { return _roda_2_17_id_image;}
		set { _roda_2_17_id_image = value ;}
	}
	
	public Sprite roda_2_17_image 
	{
		get { return _roda_2_17_image;}
		set { _roda_2_17_image = value ;}
	}
	
	public string roda_2_17_image_nome 
	{
		get { return _roda_2_17_image_nome;}
		set { _roda_2_17_image_nome = value ;}
	}
	
	/// <summary>
	/// Last group 2 image property.
	/// </summary>
	public int roda_2_17_color 
	{
		get { return _roda_2_17_color;}
		set { _roda_2_17_color = value ;}
	}
	
	
	//Fim das definições da imagem da Roda 2
	
	//Definições da imagem da Roda 3
	
	public int roda_3_1_id_image 
	{
		get { return _roda_3_1_id_image;}
		set { _roda_3_1_id_image = value ;}
	}
	
	/// <summary>
	/// Group 3 slot 1 Sprite. As in the other groups, slot 1 lists color before name.
	/// </summary>
	public Sprite roda_3_1_image 
	{
		get { return _roda_3_1_image;}
		set { _roda_3_1_image = value ;}
	}
	
	/// <summary>
	/// Slot 3_1's color.
	/// </summary>
	public int roda_3_1_color 
	{
		get { return _roda_3_1_color;}
		set { _roda_3_1_color = value ;}
	}
	
	/// <summary>
	/// Slot 3_1's name, stored as given.
	/// </summary>
	public string roda_3_1_image_nome 
	{
		get { return _roda_3_1_image_nome;}
		set { _roda_3_1_image_nome = value ;}
	}

	/// <summary>
	/// Slot 3_2's image id. From here on the order returns to id, Sprite, name, color.
	/// </summary>
	public int roda_3_2_id_image 
	{
		get { return _roda_3_2_id_image;}
		set { _roda_3_2_id_image = value ;}
	}
	
	public Sprite roda_3_2_image 
	{
		get { return _roda_3_2_image;}
		set { _roda_3_2_image = value ;}
	}
	
	public string roda_3_2_image_nome 
	{
		get { return _roda_3_2_image_nome;}
		set { _roda_3_2_image_nome = value ;}
	}
	
	public int roda_3_2_color 
	{
		get { return _roda_3_2_color;}
		set { _roda_3_2_color = value ;}
	}

	public int roda_3_3_id_image 
	{
		get { return _roda_3_3_id_image;}
		set { _roda_3_3_id_image = value ;}
	}
	
	public Sprite roda_3_3_image 
	{
		get { return _roda_3_3_image;}
		set { _roda_3_3_image = value ;}
	}
	
	public string roda_3_3_image_nome 
	{
		get { return _roda_3_3_image_nome;}
		set { _roda_3_3_image_nome = value ;}
	}
	
	public int roda_3_3_color 
	{
		get { return _roda_3_3_color;}
		set { _roda_3_3_color = value ;}
	}

	public int roda_3_4_id_image 
	{
		get { return _roda_3_4_id_image;}
		set { _roda_3_4_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 3_4's Sprite, null unless set.
	/// </summary>
	public Sprite roda_3_4_image 
	{
		get { return _roda_3_4_image;}
		set { _roda_3_4_image = value ;}
	}
	
	public string roda_3_4_image_nome 
	{
		get { return _roda_3_4_image_nome;}
		set { _roda_3_4_image_nome = value ;}
	}
	
	public int roda_3_4_color 
	{
		get { return _roda_3_4_color;}
		set { _roda_3_4_color = value ;}
	}

	public int roda_3_5_id_image 
	{
		get { return _roda_3_5_id_image;}
		set { _roda_3_5_id_image = value ;}
	}
	
	public Sprite roda_3_5_image 
	{
		get { return _roda_3_5_image;}
		set { _roda_3_5_image = value ;}
	}
	
	public string roda_3_5_image_nome 
	{
		get { return _roda_3_5_image_nome;}
		set { _roda_3_5_image_nome = value ;}
	}
	
	public int roda_3_5_color 
	{
		get { return _roda_3_5_color;}
		set { _roda_3_5_color = value ;}
	}

	public int roda_3_6_id_image 
	{
		get { return _roda_3_6_id_image;}
		set { _roda_3_6_id_image = value ;}
	}
	
	public Sprite roda_3_6_image 
	{
		get { return _roda_3_6_image;}
		set { _roda_3_6_image = value ;}
	}
	
	public string roda_3_6_image_nome 
	{
		get { return _roda_3_6_image_nome;}
		set { _roda_3_6_image_nome = value ;}
	}
	
	public int roda_3_6_color 
	{
		get { return _roda_3_6_color;}
		set { _roda_3_6_color = value ;}
	}

	/// <summary>
	/// Slot 3_7's image id, 0 by default, which can't be told apart from a stored 0.
	/// </summary>
	public int roda_3_7_id_image 
	{
		get { return _roda_3_7_id_image;}
		set { _roda_3_7_id_image = value ;}
	}
	
	public Sprite roda_3_7_image 
	{
		get { return _roda_3_7_image;}
		set { _roda_3_7_image = value ;}
	}
	
	public string roda_3_7_image_nome 
	{
		get { return _roda_3_7_image_nome;}
		set { _roda_3_7_image_nome = value ;}
	}
	
	public int roda_3_7_color 
	{
		get { return _roda_3_7_color;}
		set { _roda_3_7_color = value ;}
	}

	public int roda_3_8_id_image 
	{
		get { return _roda_3_8_id_image;}
		set { _roda_3_8_id_image = value ;}
	}
	
	public Sprite roda_3_8_image 
	{
		get { return _roda_3_8_image;}
		set { _roda_3_8_image = value ;}
	}
	
	public string roda_3_8_image_nome 
	{
		get { return _roda_3_8_image_nome;}
		set { _roda_3_8_image_nome = value ;}
	}
	
	public int roda_3_8_color 
	{
		get { return _roda_3_8_color;}
		set { _roda_3_8_color = value ;}
	}

	public int roda_3_9_id_image 
	{
		get { return _roda_3_9_id_image;}
		set { _roda_3_9_id_image = value ;}
	}
	
	public Sprite roda_3_9_image 
	{
		get { return _roda_3_9_image;}
		set { _roda_3_9_image = value ;}
	}
	
	public string roda_3_9_image_nome 
	{
		get { return _roda_3_9_image_nome;}
		set { _roda_3_9_image_nome = value ;}
	}
	
	public int roda_3_9_color 
	{
		get { return _roda_3_9_color;}
		set { _roda_3_9_color = value ;}
	}

	public int roda_3_10_id_image 
	{
		get { return _roda_3_10_id_image;}
		set { _roda_3_10_id_image = value ;}
	}
	
	public Sprite roda_3_10_image 
	{
		get { return _roda_3_10_image;}
		set { _roda_3_10_image = value ;}
	}
	
	/// <summary>
	/// Slot 3_10's name. Strings are immutable, so the stored text can only change through this
	/// setter.
	/// </summary>
	public string roda_3_10_image_nome 
	{
		get { return _roda_3_10_image_nome;}
		set { _roda_3_10_image_nome = value ;}
	}
	
	public int roda_3_10_color 
	{
		get { return _roda_3_10_color;}
		set { _roda_3_10_color = value ;}
	}

	public int roda_3_11_id_image 
	{
		get { return _roda_3_11_id_image;}
		set { _roda_3_11_id_image = value ;}
	}
	
	public Sprite roda_3_11_image 
	{
		get { return _roda_3_11_image;}
		set { _roda_3_11_image = value ;}
	}
	
	public string roda_3_11_image_nome 
	{
		get { return _roda_3_11_image_nome;}
		set { _roda_3_11_image_nome = value ;}
	}
	
	public int roda_3_11_color 
	{
		get { return _roda_3_11_color;}
		set { _roda_3_11_color = value ;}
	}

	public int roda_3_12_id_image 
	{
		get { return _roda_3_12_id_image;}
		set { _roda_3_12_id_image = value ;}
	}
	
	public Sprite roda_3_12_image 
	{
		get { return _roda_3_12_image;}
		set { _roda_3_12_image = value ;}
	}
	
	public string roda_3_12_image_nome 
	{
		get { return _roda_3_12_image_nome;}
		set { _roda_3_12_image_nome = value ;}
	}
	
	public int roda_3_12_color 
	{
		get { return _roda_3_12_color;}
		set { _roda_3_12_color = value ;}
	}

	public int roda_3_13_id_image 
	{
		get { return _roda_3_13_id_image;}
		set { _roda_3_13_id_image = value ;}
	}
	
	public Sprite roda_3_13_image 
	{
		get { return _roda_3_13_image;}
		set { _roda_3_13_image = value ;}
	}
	
	public string roda_3_13_image_nome 
	{
		get { return _roda_3_13_image_nome;}
		set { _roda_3_13_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 3_13's color.
	/// </summary>
	public int roda_3_13_color 
	{
		get { return _roda_3_13_color;}
		set { _roda_3_13_color = value ;}
	}

	public int roda_3_14_id_image 
	{
		get { return _roda_3_14_id_image;}
		set { _roda_3_14_id_image = value ;}
	}
	
	public Sprite roda_3_14_image 
	{
		get { return _roda_3_14_image;}
		set { _roda_3_14_image = value ;}
	}
	
	public string roda_3_14_image_nome 
	{
		get { return _roda_3_14_image_nome;}
		set { _roda_3_14_image_nome = value ;}
	}
	
	public int roda_3_14_color 
	{
		get { return _roda_3_14_color;}
		set { _roda_3_14_color = value ;}
	}

	public int roda_3_15_id_image 
	{
		get { return _roda_3_15_id_image;}
		set { _roda_3_15_id_image = value ;}
	}
	
	public Sprite roda_3_15_image 
	{
		get { return _roda_3_15_image;}
		set { _roda_3_15_image = value ;}
	}
	
	public string roda_3_15_image_nome 
	{
		get { return _roda_3_15_image_nome;}
		set { _roda_3_15_image_nome = value ;}
	}
	
	public int roda_3_15_color 
	{
		get { return _roda_3_15_color;}
		set { _roda_3_15_color = value ;}
	}

	public int roda_3_16_id_image 
	{
		get { return _roda_3_16_id_image;}
		set { _roda_3_16_id_image = value ;}
	}
	
	public Sprite roda_3_16_image 
	{
		get { return _roda_3_16_image;}
		set { _roda_3_16_image = value ;}
	}
	
	public string roda_3_16_image_nome 
	{
		get { return _roda_3_16_image_nome;}
		set { _roda_3_16_image_nome = value ;}
	}
	
	public int roda_3_16_color 
	{
		get { return _roda_3_16_color;}
		set { _roda_3_16_color = value ;}
	}

	/// <summary>
	/// Slot 3_17's image id.
	/// </summary>
	public int roda_3_17_id_image 
	{
		get { return _roda_3_17_id_image;}
		set { _roda_3_17_id_image = value ;}
	}
	
	public Sprite roda_3_17_image 
	{
		get { return _roda_3_17_image;}
		set { _roda_3_17_image = value ;}
	}
	
	public string roda_3_17_image_nome 
	{
		get { return _roda_3_17_image_nome;}
		set { _roda_3_17_image_nome = value ;}
	}
	
	/// <summary>
	/// Last group 3 image property.
	/// </summary>
	public int roda_3_17_color 
	{
		get { return _roda_3_17_color;}
		set { _roda_3_17_color = value ;}
	}
	
	
	//Fim das definições da imagem da Roda 3
	//Definições da imagem da Roda 4
	
	public int roda_4_1_id_image 
	{
		get { return _roda_4_1_id_image;}
		set { _roda_4_1_id_image = value ;}
	}
	
	/// <summary>
	/// Group 4 slot 1 Sprite, the start of group 4's image block.
	/// </summary>
	public Sprite roda_4_1_image 
	{
		get { return _roda_4_1_image;}
		set { _roda_4_1_image = value ;}
	}
	
	/// <summary>
	/// Slot 4_1's color, listed before its name as in every group's slot 1.
	/// </summary>
	public int roda_4_1_color 
	{
		get { return _roda_4_1_color;}
		set { _roda_4_1_color = value ;}
	}
	
	/// <summary>
	/// Slot 4_1's name.
	/// </summary>
	public string roda_4_1_image_nome 
	{
		get { return _roda_4_1_image_nome;}
		set { _roda_4_1_image_nome = value ;}
	}

    /// <summary>
    /// Slot 4_2's image id. The different indentation has no effect.
    /// </summary>
    public int roda_4_2_id_image 
	{
		get { return _roda_4_2_id_image;}
		set { _roda_4_2_id_image = value ;}
	}
	
	public Sprite roda_4_2_image 
	{
		get { return _roda_4_2_image;}
		set { _roda_4_2_image = value ;}
	}
	
	public string roda_4_2_image_nome 
	{
		get { return _roda_4_2_image_nome;}
		set { _roda_4_2_image_nome = value ;}
	}
	
	public int roda_4_2_color 
	{
		get { return _roda_4_2_color;}
		set { _roda_4_2_color = value ;}
	}

	public int roda_4_3_id_image 
	{
		get { return _roda_4_3_id_image;}
		set { _roda_4_3_id_image = value ;}
	}
	
	public Sprite roda_4_3_image 
	{
		get { return _roda_4_3_image;}
		set { _roda_4_3_image = value ;}
	}
	
	public string roda_4_3_image_nome 
	{
		get { return _roda_4_3_image_nome;}
		set { _roda_4_3_image_nome = value ;}
	}
	
	public int roda_4_3_color 
	{
		get { return _roda_4_3_color;}
		set { _roda_4_3_color = value ;}
	}

	public int roda_4_4_id_image 
	{
		get { return _roda_4_4_id_image;}
		set { _roda_4_4_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 4_4's Sprite.
	/// </summary>
	public Sprite roda_4_4_image 
	{
		get { return _roda_4_4_image;}
		set { _roda_4_4_image = value ;}
	}
	
	public string roda_4_4_image_nome 
	{
		get { return _roda_4_4_image_nome;}
		set { _roda_4_4_image_nome = value ;}
	}
	
	public int roda_4_4_color 
	{
		get { return _roda_4_4_color;}
		set { _roda_4_4_color = value ;}
	}

	public int roda_4_5_id_image 
	{
		get { return _roda_4_5_id_image;}
		set { _roda_4_5_id_image = value ;}
	}
	
	public Sprite roda_4_5_image 
	{
		get { return _roda_4_5_image;}
		set { _roda_4_5_image = value ;}
	}
	
	public string roda_4_5_image_nome 
	{
		get { return _roda_4_5_image_nome;}
		set { _roda_4_5_image_nome = value ;}
	}
	
	public int roda_4_5_color 
	{
		get { return _roda_4_5_color;}
		set { _roda_4_5_color = value ;}
	}

	public int roda_4_6_id_image 
	{
		get { return _roda_4_6_id_image;}
		set { _roda_4_6_id_image = value ;}
	}
	
	public Sprite roda_4_6_image 
	{
		get { return _roda_4_6_image;}
		set { _roda_4_6_image = value ;}
	}
	
	public string roda_4_6_image_nome 
	{
		get { return _roda_4_6_image_nome;}
		set { _roda_4_6_image_nome = value ;}
	}
	
	public int roda_4_6_color 
	{
		get { return _roda_4_6_color;}
		set { _roda_4_6_color = value ;}
	}

	/// <summary>
	/// Slot 4_7's image id.
	/// </summary>
	public int roda_4_7_id_image 
	{
		get { return _roda_4_7_id_image;}
		set { _roda_4_7_id_image = value ;}
	}
	
	public Sprite roda_4_7_image 
	{
		get { return _roda_4_7_image;}
		set { _roda_4_7_image = value ;}
	}
	
	public string roda_4_7_image_nome 
	{
		get { return _roda_4_7_image_nome;}
		set { _roda_4_7_image_nome = value ;}
	}
	
	public int roda_4_7_color 
	{
		get { return _roda_4_7_color;}
		set { _roda_4_7_color = value ;}
	}

	public int roda_4_8_id_image 
	{
		get { return _roda_4_8_id_image;}
		set { _roda_4_8_id_image = value ;}
	}
	
	public Sprite roda_4_8_image 
	{
		get { return _roda_4_8_image;}
		set { _roda_4_8_image = value ;}
	}
	
	public string roda_4_8_image_nome 
	{
		get { return _roda_4_8_image_nome;}
		set { _roda_4_8_image_nome = value ;}
	}
	
	public int roda_4_8_color 
	{
		get { return _roda_4_8_color;}
		set { _roda_4_8_color = value ;}
	}

	public int roda_4_9_id_image 
	{
		get { return _roda_4_9_id_image;}
		set { _roda_4_9_id_image = value ;}
	}
	
	public Sprite roda_4_9_image 
	{
		get { return _roda_4_9_image;}
		set { _roda_4_9_image = value ;}
	}
	
	public string roda_4_9_image_nome 
	{
		get { return _roda_4_9_image_nome;}
		set { _roda_4_9_image_nome = value ;}
	}
	
	public int roda_4_9_color 
	{
		get { return _roda_4_9_color;}
		set { _roda_4_9_color = value ;}
	}

	public int roda_4_10_id_image 
	{
		get { return _roda_4_10_id_image;}
		set { _roda_4_10_id_image = value ;}
	}
	
	public Sprite roda_4_10_image 
	{
		get { return _roda_4_10_image;}
		set { _roda_4_10_image = value ;}
	}
	
	/// <summary>
	/// Slot 4_10's name, null until set.
	/// </summary>
	public string roda_4_10_image_nome 
	{
		get { return _roda_4_10_image_nome;}
		set { _roda_4_10_image_nome = value ;}
	}
	
	public int roda_4_10_color 
	{
		get { return _roda_4_10_color;}
		set { _roda_4_10_color = value ;}
	}

	public int roda_4_11_id_image 
	{
		get { return _roda_4_11_id_image;}
		set { _roda_4_11_id_image = value ;}
	}
	
	public Sprite roda_4_11_image 
	{
		get { return _roda_4_11_image;}
		set { _roda_4_11_image = value ;}
	}
	
	public string roda_4_11_image_nome 
	{
		get { return _roda_4_11_image_nome;}
		set { _roda_4_11_image_nome = value ;}
	}
	
	public int roda_4_11_color 
	{
		get { return _roda_4_11_color;}
		set { _roda_4_11_color = value ;}
	}

	public int roda_4_12_id_image 
	{
		get { return _roda_4_12_id_image;}
		set { _roda_4_12_id_image = value ;}
	}
	
	public Sprite roda_4_12_image 
	{
		get { return _roda_4_12_image;}
		set { _roda_4_12_image = value ;}
	}
	
	public string roda_4_12_image_nome 
	{
		get { return _roda_4_12_image_nome;}
		set { _roda_4_12_image_nome = value ;}
	}
	
	public int roda_4_12_color 
	{
		get { return _roda_4_12_color;}
		set { _roda_4_12_color = value ;}
	}

	public int roda_4_13_id_image 
	{
		get { return _roda_4_13_id_image;}
		set { _roda_4_13_id_image = value ;}
	}
	
	public Sprite roda_4_13_image 
	{
		get { return _roda_4_13_image;}
		set { _roda_4_13_image = value ;}
	}
	
	public string roda_4_13_image_nome 
	{
		get { return _roda_4_13_image_nome;}
		set { _roda_4_13_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 4_13's color, a pass-through to _roda_4_13_color.
	/// </summary>
	public int roda_4_13_color 
	{
		get { return _roda_4_13_color;}
		set { _roda_4_13_color = value ;}
	}

	public int roda_4_14_id_image 
	{
		get { return _roda_4_14_id_image;}
		set { _roda_4_14_id_image = value ;}
	}
	
	public Sprite roda_4_14_image 
	{
		get { return _roda_4_14_image;}
		set { _roda_4_14_image = value ;}
	}
	
	public string roda_4_14_image_nome 
	{
		get { return _roda_4_14_image_nome;}
		set { _roda_4_14_image_nome = value ;}
	}
	
	public int roda_4_14_color 
	{
		get { return _roda_4_14_color;}
		set { _roda_4_14_color = value ;}
	}

	public int roda_4_15_id_image 
	{
		get { return _roda_4_15_id_image;}
		set { _roda_4_15_id_image = value ;}
	}
	
	public Sprite roda_4_15_image 
	{
		get { return _roda_4_15_image;}
		set { _roda_4_15_image = value ;}
	}
	
	public string roda_4_15_image_nome 
	{
		get { return _roda_4_15_image_nome;}
		set { _roda_4_15_image_nome = value ;}
	}
	
	public int roda_4_15_color 
	{
		get { return _roda_4_15_color;}
		set { _roda_4_15_color = value ;}
	}

	public int roda_4_16_id_image 
	{
		get { return _roda_4_16_id_image;}
		set { _roda_4_16_id_image = value ;}
	}
	
	public Sprite roda_4_16_image 
	{
		get { return _roda_4_16_image;}
		set { _roda_4_16_image = value ;}
	}
	
	public string roda_4_16_image_nome 
	{
		get { return _roda_4_16_image_nome;}
		set { _roda_4_16_image_nome = value ;}
	}
	
	public int roda_4_16_color 
	{
		get { return _roda_4_16_color;}
		set { _roda_4_16_color = value ;}
	}

	/// <summary>
	/// Slot 4_17's image id.
	/// </summary>
	public int roda_4_17_id_image 
	{
		get { return _roda_4_17_id_image;}
		set { _roda_4_17_id_image = value ;}
	}
	
	public Sprite roda_4_17_image 
	{
		get { return _roda_4_17_image;}
		set { _roda_4_17_image = value ;}
	}
	
	public string roda_4_17_image_nome 
	{
		get { return _roda_4_17_image_nome;}
		set { _roda_4_17_image_nome = value ;}
	}
	
	/// <summary>
	/// Last group 4 image property.
	/// </summary>
	public int roda_4_17_color 
	{
		get { return _roda_4_17_color;}
		set { _roda_4_17_color = value ;}
	}
	
	//Fim das definições da imagem da Roda 4
	
	//Definições da imagem da Roda 5
	
	public int roda_5_1_id_image 
	{
		get { return _roda_5_1_id_image;}
		set { _roda_5_1_id_image = value ;}
	}
	
	/// <summary>
	/// Group 5 slot 1 Sprite, the start of the last image block.
	/// </summary>
	public Sprite roda_5_1_image 
	{
		get { return _roda_5_1_image;}
		set { _roda_5_1_image = value ;}
	}
	
	/// <summary>
	/// Slot 5_1's color.
	/// </summary>
	public int roda_5_1_color 
	{
		get { return _roda_5_1_color;}
		set { _roda_5_1_color = value ;}
	}
	
	/// <summary>
	/// Slot 5_1's name.
	/// </summary>
	public string roda_5_1_image_nome 
	{
		get { return _roda_5_1_image_nome;}
		set { _roda_5_1_image_nome = value ;}
	}

    /// <summary>
    /// Slot 5_2's image id, with the same pass-through behaviour despite the different indentation.
    /// </summary>
    public int roda_5_2_id_image 
	{
		get { return _roda_5_2_id_image;}
		set { _roda_5_2_id_image = value ;}
	}
	
	public Sprite roda_5_2_image 
	{
		get { return _roda_5_2_image;}
		set { _roda_5_2_image = value ;}
	}
	
	public string roda_5_2_image_nome 
	{
		get { return _roda_5_2_image_nome;}
		set { _roda_5_2_image_nome = value ;}
	}
	
	public int roda_5_2_color 
	{
		get { return _roda_5_2_color;}
		set { _roda_5_2_color = value ;}
	}

	public int roda_5_3_id_image 
	{
		get { return _roda_5_3_id_image;}
		set { _roda_5_3_id_image = value ;}
	}
	
	public Sprite roda_5_3_image 
	{
		get { return _roda_5_3_image;}
		set { _roda_5_3_image = value ;}
	}
	
	public string roda_5_3_image_nome 
	{
		get { return _roda_5_3_image_nome;}
		set { _roda_5_3_image_nome = value ;}
	}
	
	public int roda_5_3_color 
	{
		get { return _roda_5_3_color;}
		set { _roda_5_3_color = value ;}
	}

	public int roda_5_4_id_image 
	{
		get { return _roda_5_4_id_image;}
		set { _roda_5_4_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 5_4's Sprite. Setting it does not affect roda_5_4 or any other slot.
	/// </summary>
	public Sprite roda_5_4_image 
	{
		get { return _roda_5_4_image;}
		set { _roda_5_4_image = value ;}
	}
	
	public string roda_5_4_image_nome 
	{
		get { return _roda_5_4_image_nome;}
		set { _roda_5_4_image_nome = value ;}
	}
	
	public int roda_5_4_color 
	{
		get { return _roda_5_4_color;}
		set { _roda_5_4_color = value ;}
	}

	public int roda_5_5_id_image 
	{
		get { return _roda_5_5_id_image;}
		set { _roda_5_5_id_image = value ;}
	}
	
	public Sprite roda_5_5_image 
	{
		get { return _roda_5_5_image;}
		set { _roda_5_5_image = value ;}
	}
	
	public string roda_5_5_image_nome 
	{
		get { return _roda_5_5_image_nome;}
		set { _roda_5_5_image_nome = value ;}
	}
	
	public int roda_5_5_color 
	{
		get { return _roda_5_5_color;}
		set { _roda_5_5_color = value ;}
	}

	public int roda_5_6_id_image 
	{
		get { return _roda_5_6_id_image;}
		set { _roda_5_6_id_image = value ;}
	}
	
	public Sprite roda_5_6_image 
	{
		get { return _roda_5_6_image;}
		set { _roda_5_6_image = value ;}
	}
	
	public string roda_5_6_image_nome 
	{
		get { return _roda_5_6_image_nome;}
		set { _roda_5_6_image_nome = value ;}
	}
	
	public int roda_5_6_color 
	{
		get { return _roda_5_6_color;}
		set { _roda_5_6_color = value ;}
	}

	/// <summary>
	/// Slot 5_7's image id.
	/// </summary>
	public int roda_5_7_id_image 
	{
		get { return _roda_5_7_id_image;}
		set { _roda_5_7_id_image = value ;}
	}
	
	public Sprite roda_5_7_image 
	{
		get { return _roda_5_7_image;}
		set { _roda_5_7_image = value ;}
	}
	
	public string roda_5_7_image_nome 
	{
		get { return _roda_5_7_image_nome;}
		set { _roda_5_7_image_nome = value ;}
	}
	
	public int roda_5_7_color 
	{
		get { return _roda_5_7_color;}
		set { _roda_5_7_color = value ;}
	}

	public int roda_5_8_id_image 
	{
		get { return _roda_5_8_id_image;}
		set { _roda_5_8_id_image = value ;}
	}
	
	public Sprite roda_5_8_image 
	{
		get { return _roda_5_8_image;}
		set { _roda_5_8_image = value ;}
	}
	
	public string roda_5_8_image_nome 
	{
		get { return _roda_5_8_image_nome;}
		set { _roda_5_8_image_nome = value ;}
	}
	
	public int roda_5_8_color 
	{
		get { return _roda_5_8_color;}
		set { _roda_5_8_color = value ;}
	}

	public int roda_5_9_id_image 
	{
		get { return _roda_5_9_id_image;}
		set { _roda_5_9_id_image = value ;}
	}
	
	public Sprite roda_5_9_image 
	{
		get { return _roda_5_9_image;}
		set { _roda_5_9_image = value ;}
	}
	
	public string roda_5_9_image_nome 
	{
		get { return _roda_5_9_image_nome;}
		set { _roda_5_9_image_nome = value ;}
	}
	
	public int roda_5_9_color 
	{
		get { return _roda_5_9_color;}
		set { _roda_5_9_color = value ;}
	}

	public int roda_5_10_id_image 
	{
		get { return _roda_5_10_id_image;}
		set { _roda_5_10_id_image = value ;}
	}
	
	public Sprite roda_5_10_image 
	{
		get { return _roda_5_10_image;}
		set { _roda_5_10_image = value ;}
	}
	
	/// <summary>
	/// Slot 5_10's name, stored as the reference passed in.
	/// </summary>
	public string roda_5_10_image_nome 
	{
		get { return _roda_5_10_image_nome;}
		set { _roda_5_10_image_nome = value ;}
	}
	
	public int roda_5_10_color 
	{
		get { return _roda_5_10_color;}
		set { _roda_5_10_color = value ;}
	}

	public int roda_5_11_id_image 
	{
		get { return _roda_5_11_id_image;}
		set { _roda_5_11_id_image = value ;}
	}
	
	public Sprite roda_5_11_image 
	{
		get { return _roda_5_11_image;}
		set { _roda_5_11_image = value ;}
	}
	
	public string roda_5_11_image_nome 
	{
		get { return _roda_5_11_image_nome;}
		set { _roda_5_11_image_nome = value ;}
	}
	
	public int roda_5_11_color 
	{
		get { return _roda_5_11_color;}
		set { _roda_5_11_color = value ;}
	}

	public int roda_5_12_id_image 
	{
		get { return _roda_5_12_id_image;}
		set { _roda_5_12_id_image = value ;}
	}
	
	public Sprite roda_5_12_image 
	{
		get { return _roda_5_12_image;}
		set { _roda_5_12_image = value ;}
	}
	
	public string roda_5_12_image_nome 
	{
		get { return _roda_5_12_image_nome;}
		set { _roda_5_12_image_nome = value ;}
	}
	
	public int roda_5_12_color 
	{
		get { return _roda_5_12_color;}
		set { _roda_5_12_color = value ;}
	}

	public int roda_5_13_id_image 
	{
		get { return _roda_5_13_id_image;}
		set { _roda_5_13_id_image = value ;}
	}
	
	public Sprite roda_5_13_image 
	{
		get { return _roda_5_13_image;}
		set { _roda_5_13_image = value ;}
	}
	
	public string roda_5_13_image_nome 
	{
		get { return _roda_5_13_image_nome;}
		set { _roda_5_13_image_nome = value ;}
	}
	
	/// <summary>
	/// Slot 5_13's color, accepting any int.
	/// </summary>
	public int roda_5_13_color 
	{
		get { return _roda_5_13_color;}
		set { _roda_5_13_color = value ;}
	}

	public int roda_5_14_id_image 
	{
		get { return _roda_5_14_id_image;}
		set { _roda_5_14_id_image = value ;}
	}
	
	public Sprite roda_5_14_image 
	{
		get { return _roda_5_14_image;}
		set { _roda_5_14_image = value ;}
	}
	
	public string roda_5_14_image_nome 
	{
		get { return _roda_5_14_image_nome;}
		set { _roda_5_14_image_nome = value ;}
	}
	
	public int roda_5_14_color 
	{
		get { return _roda_5_14_color;}
		set { _roda_5_14_color = value ;}
	}

	public int roda_5_15_id_image 
	{
		get { return _roda_5_15_id_image;}
		set { _roda_5_15_id_image = value ;}
	}
	
	public Sprite roda_5_15_image 
	{
		get { return _roda_5_15_image;}
		set { _roda_5_15_image = value ;}
	}
	
	public string roda_5_15_image_nome 
	{
		get { return _roda_5_15_image_nome;}
		set { _roda_5_15_image_nome = value ;}
	}
	
	public int roda_5_15_color 
	{
		get { return _roda_5_15_color;}
		set { _roda_5_15_color = value ;}
	}

	public int roda_5_16_id_image 
	{
		get { return _roda_5_16_id_image;}
		set { _roda_5_16_id_image = value ;}
	}
	
	public Sprite roda_5_16_image 
	{
		get { return _roda_5_16_image;}
		set { _roda_5_16_image = value ;}
	}
	
	public string roda_5_16_image_nome 
	{
		get { return _roda_5_16_image_nome;}
		set { _roda_5_16_image_nome = value ;}
	}
	
	public int roda_5_16_color 
	{
		get { return _roda_5_16_color;}
		set { _roda_5_16_color = value ;}
	}

	/// <summary>
	/// Slot 5_17's image id, in the final slot of the final group.
	/// </summary>
	public int roda_5_17_id_image 
	{
		get { return _roda_5_17_id_image;}
		set { _roda_5_17_id_image = value ;}
	}
	
	/// <summary>
	/// Slot 5_17's Sprite, null until set.
	/// </summary>
	public Sprite roda_5_17_image 
	{
		get { return _roda_5_17_image;}
		set { _roda_5_17_image = value ;}
	}
	
	/// <summary>
	/// Slot 5_17's name.
	/// </summary>
	public string roda_5_17_image_nome 
	{
		get { return _roda_5_17_image_nome;}
		set { _roda_5_17_image_nome = value ;}
	}
	
	/// <summary>
	/// Last property in the class, the 340th image property and the 447th property overall: 10
	/// bounds, 85 slots and 340 image properties, plus 12 accounted for by counting only once;
	/// every one is a plain get/set pair.
	/// </summary>
	public int roda_5_17_color 
	{
		get { return _roda_5_17_color;}
		set { _roda_5_17_color = value ;}
	}
}
