/*
 * Maps one row of public.pre_notafiscalsimples_item, an item of a draft invoice, with the columns that Ctf_Item copies into an invoice item. basepara may be null here.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;


	[Table("pre_notafiscalsimples_item", Schema="public")]
	public class pre_notafiscalsimples_item
	{
		/// <summary>
		/// These are the same six key columns, in the same order, as on notafiscalsimples_item, so
		/// copying them one by one gives the invoice item the draft's key.
		/// </summary>
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo  {get; set;}

		[Key()]
		[Column(Order=1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa  {get; set;}

		[Key()]
		[Column(Order=2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int filial  {get; set;}

		[Key()]
		[Column(Order=3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int unidade  {get; set;}

		[Key()]
		[Column(Order=4)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int diferenciadorsequencia  {get; set;}

		[Key()]
		[Column(Order=5)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequenciaitem  {get; set;}

		public Nullable<System.DateTime> dtinc  {get; set;}

		public int produto  {get; set;}

		public Nullable<int> grupoproduto  {get; set;}

		public Nullable<int> subgrupoproduto  {get; set;}

		/// <summary>
		/// Nullable here but an int on the invoice item; the tests expect a null to arrive there as
		/// 0 and a 9 to stay 9.
		/// </summary>
		public Nullable<int> basepara  {get; set;}

		public Nullable<int> tipocombustivel  {get; set;}

		public Nullable<int> reduzido  {get; set;}

		public Nullable<int> centrocusto  {get; set;}

		/// <summary>
		/// The draft item has no complementodescricaoproduto; the tests expect the invoice item to
		/// take it from the draft header, pre_notafiscalsimples.
		/// </summary>
		public decimal quantidade  {get; set;}

		/// <summary>
		/// When the invoice item already has a unit price, the tests expect none of these three
		/// prices to be copied from the draft.
		/// </summary>
		public Nullable<decimal> valorunitario  {get; set;}

		public Nullable<decimal> valortotal  {get; set;}

		public Nullable<decimal> valordesconto  {get; set;}

	}
}
